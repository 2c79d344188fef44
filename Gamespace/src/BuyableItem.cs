/// <summary>
/// A row of a boost shop. A held item is used; a click on one not held is a money click, and the
/// user is told that it must be bought in the store first.
/// </summary>
public class BuyableItem : BaseItem
{
    public BuyableItem(string prefabName = null)
        : base(string.IsNullOrEmpty(prefabName) ? "BuyableItem" : prefabName)
    {
    }

    public override void UseButtonClick()
    {
        var item = Item;
        if (item == null)
        {
            return;
        }
        if (OwnedCount > 0)
        {
            base.UseButtonClick();
            return;
        }
        RaiseUseClick(new UseItemData { Item = item, Count = 1, Money = true });
        PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Items_Store_Dialog.YouCantUseFromStore, PanelManager.Back, Language.Common.Close);
    }
}
