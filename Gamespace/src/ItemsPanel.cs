using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items window: the group tabs over the list of the shop's offers or the user's own items.
/// </summary>
public class ItemsPanel : CaptionPanel
{
    private static readonly ItemGroup[] TabGroups =
    {
        ItemGroup.Treasure, ItemGroup.Resources, ItemGroup.Boost, ItemGroup.Bonus, ItemGroup.Military
    };

    private ItemTabsContainer _tabs;
    private ItemShopContent _content;
    private bool _isInventory;

    protected override void CreateControls()
    {
        base.CreateControls();
        if (Data.CityId == 0)
        {
            Data.CityId = CoreBase.Game.User.CurrentCityId;
        }
        Caption = Language.Items_Store_Dialog.WindowName;
        _tabs = AddChild<ItemTabsContainer>();
        _content = AddChild<ItemShopContent>();
        _tabs.SelectedTabChanged += index => _content.RebuildItems(_isInventory, TabGroups[index]);
        _tabs.GroupTabs.SelectTab(0);
    }

    /// <summary>
    /// Switches between the shop's offers and the user's own items of the selected group.
    /// </summary>
    public void InventoryClick()
    {
        _isInventory = !_isInventory;
        _content.RebuildItems(_isInventory, TabGroups[_tabs.GroupTabs.SelectedTab]);
    }
}
