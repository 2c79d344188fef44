/*
 * Turns the catalog content into the alliance store view. Its rows come from the user's
 * AllianceMarketItems entries that have a nonzero count instead of from dictionary catalog flags,
 * and _substate 0 selects the store's empty text, prefab, top bar and row type. On top of the base
 * class's alliance-removal handling, it listens to AllianceItemsChanged and rebuilds the list when
 * a stocked item runs out or an item without a row appears. AllianceMarketEmptyBlock is the
 * empty-state message, and its Order action goes back one panel and opens the catalog.
 */
using System.Collections.Generic;

public class AllianceMarketContent : AllianceCatalogContent
{
    public AllianceMarketContent()
    {
        this._layoutType = LayoutType.Vertical;
        // Replaces the 1 set by the base constructor, so the resolved top bar, the rows and the
        // empty block use the store variants.
        this._substate = 0;
    }

    public override void Clean()
    {
        // Unsubscribed before base.Clean, which also removes the alliance handler and pools the
        // rows.
        CoreBase.Game.AllianceManager.AllianceItemsChanged -= new ParameterHandler<List<int>>(this.AllianceItemsChangedHandler);
        base.Clean();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        CoreBase.Game.AllianceManager.AllianceItemsChanged += new ParameterHandler<List<int>>(this.AllianceItemsChangedHandler);
    }

    protected override void ItemsChangedHandler()
    {
        int count = 0;
        // Counts the store entries with a nonzero count, the same rule GetSortedShopItems uses to
        // pick rows.
        foreach (KeyValuePair<int, Data.ItemData> allianceMarketItem in CoreBase.Game.User.AllianceMarketItems)
        {
            if (allianceMarketItem.Value.Count == 0)
            {
                continue;
            }
            count++;
        }
        this._messageSpacing.Visible = count == 0;
        this._allianceMarketEmptyBlock.Visible = count == 0;
        this._list.AllowScroll = count > 0;
        if (this._allianceMarketEmptyBlock.Visible)
        {
            this.RectChanged();
        }
    }

    protected override List<DictionaryInfo.Item> GetSortedShopItems()
    {
        List<DictionaryInfo.Item> items = new List<DictionaryInfo.Item>();
        foreach (KeyValuePair<int, Data.ItemData> allianceMarketItem in CoreBase.Game.User.AllianceMarketItems)
        {
            if (allianceMarketItem.Value.Count == 0)
            {
                continue;
            }
            // Store ids that have no dictionary definition are skipped and get no row.
            if (!CoreBase.Game.Dictionary.Items.TryGetValue(allianceMarketItem.Key, out DictionaryInfo.Item item))
            {
                continue;
            }
            items.Add(item);
        }
        // Sorted by SortId only, with no ordering by group. FillShopItems still adds a separator
        // whenever two neighbouring items differ in group.
        items.Sort((DictionaryInfo.Item def1, DictionaryInfo.Item def2) => def1.SortId - def2.SortId);
        return items;
    }

    private void AllianceItemsChangedHandler(List<int> list)
    {
        // An empty change list leaves the rows as they are.
        if (list.Count == 0)
        {
            return;
        }
        // Every id is checked, and the indexer requires each id to be in AllianceMarketItems.
        if (list.Exists(itemId => CoreBase.Game.User.AllianceMarketItems[itemId].Count == 0
            || !this._list.GetChilds<AllianceMarketItem>().Exists(row => row.Item.Id == itemId)))
        {
            // An item emptied, or was stocked and has no row yet: the scroll position is saved, the
            // list is rebuilt from the store, and the position is restored and then discarded.
            this._list.SavePosition(string.Empty);
            this._list.CleanChilds();
            this.FillShopItems();
            this._list.RestorePosition(string.Empty);
            this._list.ErasePosition(string.Empty);
        }
    }
}

public class AllianceMarketEmptyBlock : MessageBlock
{
    private readonly EZData.Property<string> _privateOrderButtonTextProperty;

    public AllianceMarketEmptyBlock(string text, string prefab = "AlliancePanel/AllianceMarket/AllianceCatalogEmptyBlock") : base(text, prefab)
    {
        this._privateOrderButtonTextProperty = new EZData.Property<string>();
    }

    public string OrderButtonText
    {
        get
        {
            return this.OrderButtonTextProperty.GetValue();
        }
        set
        {
            this.OrderButtonTextProperty.SetValue(value);
        }
    }

    public EZData.Property<string> OrderButtonTextProperty
    {
        get
        {
            return this._privateOrderButtonTextProperty;
        }
    }

    public void Order()
    {
        // Back leaves the current panel before the catalog panel opens.
        PanelManager.Back();
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<AllianceCatalogPanel>(), new PanelData(), -1f);
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        this.OrderButtonText = Language.Common.Procure;
        // Runs after the button text is set.
        base.UnitsUpdated();
    }
}
