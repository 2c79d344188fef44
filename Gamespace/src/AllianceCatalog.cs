/*
 * Builds a scrollable list of the items flagged for the alliance catalog, grouped under separator
 * rows, inside a vertical panel with a top bar and border spacing. CreateControls lays out the
 * fixed children, fills the list through GetSortedShopItems and FillShopItems, and then
 * ItemsChangedHandler decides whether to show an empty-state block, which RectChanged centers
 * vertically. The protected virtual hooks and the _substate value let AllianceMarketContent reuse
 * this flow with a different item source. An item's image loads only when the list reports that
 * its row has become visible, and Clean hands the rows back to a pool. AllianceCatalogPanel wraps
 * the content under a caption.
 */
using System.Collections.Generic;

public class AllianceCatalogContent : VerticalDynamicContent
{
    private AllianceMarketTopBarBlock _topBar;

    protected ListBox _list;

    /// <summary>
    /// This is 1 here and 0 in AllianceMarketContent. It is passed to the top bar and to each row
    /// through IoCSetup.Resolve, and it chooses the empty block's text and prefab.
    /// </summary>
    protected int _substate;

    /// <summary>
    /// Sum of the heights of the top and bottom border spacers. RectChanged subtracts it from the
    /// widget height before centering the empty message.
    /// </summary>
    protected int _excludeHeight;

    /// <summary>
    /// Spacer placed in the list ahead of every item row. RectChanged sets its height to push the
    /// empty block toward the vertical middle.
    /// </summary>
    protected SpacingControl _messageSpacing;

    protected AllianceMarketEmptyBlock _allianceMarketEmptyBlock;

    public AllianceCatalogContent() : base("EmptyControlWithBackground", 768)
    {
        this._layoutType = LayoutType.Vertical;
        this._substate = 1;
    }

    public override void Clean()
    {
        // Removes the handler that CreateControls added, so a cleaned panel stops closing all
        // panels when the alliance is removed.
        CoreBase.Game.AllianceManager.AllianceChanged -= new ParameterHandler<UpdateTypes>(this.AllianceChangedHandler);
        this.SaveItemsToPool();
        base.Clean();
    }

    private void SaveItemsToPool()
    {
        // The BaseItem rows go to the pool before CleanChilds empties the list.
        this._list.AddChildsToPool<BaseItem>();
        this._list.CleanChilds();
    }

    protected virtual void AddTopSpacing()
    {
        this.AddChild(new VBorderSpacingControl(13), -1);
        // The spacer just added is the last child, and its height feeds the centering math in
        // RectChanged.
        this._excludeHeight += this.GetChild(this.ChildCount - 1).PreferableSize.Y;
    }

    protected virtual void AddBottomSpacing()
    {
        this.AddChild(new VBottomBorderSpacingControl(12), -1);
        this._excludeHeight += this.GetChild(this.ChildCount - 1).PreferableSize.Y;
    }

    protected virtual void AddTopBarSpacing()
    {
        this.AddChild(new VBorderSpacingControl(2), -1);
    }

    protected void AddGroupSeparator(Braredex.Vikings.Server.API.Dictionary.ItemGroup currentGroup)
    {
        AllianceMarketSeparatorBlock control = new AllianceMarketSeparatorBlock(currentGroup)
        {
            Visible = true
        };
        this._list.AddChild(control, -1);
        this._list.AddChild(new VBorderSpacingControl(3), -1);
    }

    /// <summary>
    /// Empty hook. FillShopItems calls it between two consecutive rows of the same group and passes
    /// the list.
    /// </summary>
    protected virtual void AddItemsSeparator(DynamicControl control)
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        this.AddTopSpacing();
        this._topBar = IoCSetup.Resolve<AllianceMarketTopBarBlock>(new object[] { this._substate });
        this.AddChild(this._topBar, -1);
        this.AddTopBarSpacing();
        this._list = this.AddChild<ListBox>();
        this._list.ItemVisibleChanged += new Parameter2Handler<DynamicControl, bool>(this.ItemVisibleChangedHandler);
        this._list.DisableInvisibleItems = true;
        this._messageSpacing = new SpacingControl(1, 1);
        // The spacer and the empty block enter the list before any item row and stay hidden unless
        // ItemsChangedHandler finds no items.
        this._list.AddChild(this._messageSpacing, -1);
        this._messageSpacing.Visible = false;
        this._allianceMarketEmptyBlock = new AllianceMarketEmptyBlock((this._substate == 0 ? Language.ClanStore_Dialog.AtTheMomentThereAreNoAvailableItemsButYouCanProcureThemFromTheItemCatalogue : Language.ClanStore_Dialog.NoItemsAvailableAtTheMoment), this._substate == 0 ? "AlliancePanel/AllianceMarket/AllianceMarketEmptyBlock" : string.Empty);
        this._allianceMarketEmptyBlock.IsFlexibleHeight = true;
        this._list.AddChild(this._allianceMarketEmptyBlock, -1);
        this._allianceMarketEmptyBlock.Visible = false;
        this.AddBottomSpacing();
        this._list.DecelerationAmount = 0.7f;
        this._list.ListDirection = UIListBox.ListDirection.TopToBottom;
        this._list.Anchor = HorizontalAnchor.Center;
        CoreBase.Game.AllianceManager.AllianceChanged += new ParameterHandler<UpdateTypes>(this.AllianceChangedHandler);
        // Rows are filled first, and then the empty state is decided by counting the same catalog
        // flag.
        this.FillShopItems();
        this.ItemsChangedHandler();
    }

    protected virtual void ItemsChangedHandler()
    {
        // Counts the dictionary entries flagged for the catalog. A count of zero shows the message
        // and spacer, turns scrolling off and recenters through RectChanged.
        int count = 0;
        foreach (KeyValuePair<int, DictionaryInfo.Item> items in CoreBase.Game.Dictionary.Items)
        {
            if (!items.Value.IsInAllianceCatalog)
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

    protected virtual List<DictionaryInfo.Item> GetSortedShopItems()
    {
        List<DictionaryInfo.Item> items = new List<DictionaryInfo.Item>();
        foreach (KeyValuePair<int, DictionaryInfo.Item> item in CoreBase.Game.Dictionary.Items)
        {
            if (!item.Value.IsInAllianceCatalog)
            {
                continue;
            }
            items.Add(item.Value);
        }
        List<DictionaryInfo.Item> items1 = items;
        // Higher ItemGroup values come first, then ascending SortId. For example, items of group 3
        // all come before items of group 1, and within a group SortId 2 comes before SortId 5.
        items1.Sort((DictionaryInfo.Item def1, DictionaryInfo.Item def2) => {
            if (def1.ItemGroup != def2.ItemGroup)
            {
                return (int)def2.ItemGroup - (int)def1.ItemGroup;
            }
            return def1.SortId - def2.SortId;
        });
        return items;
    }

    protected virtual void FillShopItems()
    {
        this._messageSpacing.Visible = false;
        this._allianceMarketEmptyBlock.Visible = false;
        this._list.AllowScroll = true;
        // A separator is added each time an item's group differs from the last group seen, so a
        // list sorted by group gets one header per group change.
        Braredex.Vikings.Server.API.Dictionary.ItemGroup itemGroup = default(Braredex.Vikings.Server.API.Dictionary.ItemGroup);
        List<DictionaryInfo.Item> sortedShopItems = this.GetSortedShopItems();
        for (int i = 0; i < sortedShopItems.Count; i++)
        {
            DictionaryInfo.Item item = sortedShopItems[i];
            if (itemGroup != sortedShopItems[i].ItemGroup)
            {
                this.AddGroupSeparator(itemGroup = sortedShopItems[i].ItemGroup);
            }
            AllianceMarketItem allianceMarketItem = IoCSetup.Resolve<AllianceMarketItem>(new object[] { this._substate });
            allianceMarketItem.Visible = true;
            this._list.AddChild(allianceMarketItem, -1);
            // The separator hook runs only when the next item belongs to the same group as this
            // one.
            if (i < sortedShopItems.Count - 1 && itemGroup == sortedShopItems[i + 1].ItemGroup)
            {
                this.AddItemsSeparator(this._list);
            }
            allianceMarketItem.SetItem(item);
        }
    }

    protected override void RectChanged()
    {
        base.RectChanged();
        if (!this._allianceMarketEmptyBlock.Visible)
        {
            return;
        }
        Point preferableSize = this._allianceMarketEmptyBlock.PreferableSize;
        // Example: a widget height of 600, an _excludeHeight of 25 and a block height of 100 give
        // (600 − 25) / 2 = 287 by integer division, minus 50, for a spacer height of 237.
        int height = this.UIWidget.height - this._excludeHeight;
        height /= 2;
        height = height - preferableSize.Y / 2;
        this._messageSpacing.Size.Y = height;
    }

    private void AllianceChangedHandler(UpdateTypes v)
    {
        // Only UpdateTypes.Remove has an effect, and it closes every panel.
        if (v != UpdateTypes.Remove)
        {
            return;
        }
        PanelManager.CloseAll(true);
    }

    private void ItemVisibleChangedHandler(DynamicControl control, bool isVisible)
    {
        // Spacers, separators and other non-BaseItem children are ignored.
        BaseItem baseItem = control as BaseItem;
        if (baseItem == null)
        {
            return;
        }
        this.UpdateItem(isVisible, baseItem);
    }

    /// <summary>
    /// Loads the row's image when it becomes visible. Becoming hidden does nothing.
    /// </summary>
    protected virtual void UpdateItem(bool isVisible, BaseItem item)
    {
        if (!isVisible)
        {
            return;
        }
        item.LoadImage();
    }
}

public class AllianceCatalogPanel : CaptionPanel
{
    public AllianceCatalogPanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Sets the caption, runs the TopBorder hook (empty here), and then adds the content
        // resolved through IoCSetup.
        this.Caption = Language.ClanStore_Dialog.ItemCatalogue;
        this.TopBorder();
        this.AddChild<AllianceCatalogContent>(IoCSetup.Resolve<AllianceCatalogContent>(new object[0]), -1);
    }

    protected virtual void TopBorder()
    {
    }
}
