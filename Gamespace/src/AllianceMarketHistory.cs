/*
 * Shows the alliance store's purchase history as a paged, scrollable list. CreateControls builds
 * an info header and column titles, subscribes to the history event, and calls RequestMore.
 * RequestMore asks the server for up to 70 entries counted back from the end of HistoryCount and
 * advances _currentStartIndex. Replies arrive through AllianceMarketHistoryAdd and pass to
 * SortAndAddItems, which orders them and has FillItems add one row per entry while keeping the
 * scroll offset. A load-more row stays while HistoryCount exceeds the rows shown, and a count of
 * zero swaps the scroll for a no-history block. AllianceMarketHistoryItem formats one entry, and
 * the remaining types are label holders and the caption panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AllianceMarketHistoryContent : VerticalDynamicContent
{
    /// <summary>
    /// Holds the history rows, their spacers and, when present, the load-more row.
    /// </summary>
    protected Scroll _scroll;

    private AllianceMarketHistoryInfoBlock _topBar;

    /// <summary>
    /// Non-null only while UpdateLoadMore has decided more history exists than rows shown.
    /// </summary>
    private MailLoadMore _loadMore;

    /// <summary>
    /// Number of rows added so far. UpdateLoadMore compares it with HistoryCount.
    /// </summary>
    private int _itemsCount;

    /// <summary>
    /// Number of entries already requested through normal paging. Each call to RequestMore with
    /// messagesCount 0 adds that call's count.
    /// </summary>
    private int _currentStartIndex;

    /// <summary>
    /// Non-null only while CheckNoMore has found the history empty.
    /// </summary>
    protected DynamicControl _noHistory;

    /// <summary>
    /// Total history size held on the user. It drives both paging and the empty state.
    /// </summary>
    private int HistoryCount
    {
        get
        {
            return CoreBase.Game.User.AllianceMarketHistoryCount;
        }
    }

    public AllianceMarketHistoryContent() : base("EmptyControlWithBackground", 768)
    {
        this._layoutType = LayoutType.Vertical;
    }

    public override void Clean()
    {
        // Both subscriptions made in CreateControls are removed here.
        CoreBase.Game.AllianceManager.AllianceChanged -= new ParameterHandler<UpdateTypes>(this.AllianceChangedHandler);
        CoreBase.Game.AllianceManager.AllianceMarketHistoryAdd -= new ParameterHandler<Data.AllianceMarketHistoryEventData>(this.AllianceMarketHistoryAddHandler);
        base.Clean();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        this.TopBorder();
        this.AddSpacing();
        this._topBar = new AllianceMarketHistoryInfoBlock();
        this.AddChild(this._topBar, -1);
        this.AddSmallSpacing();
        this.CreateScroll();
        this.AddSpacing();
        // Reset before the first request, so the load-more check starts from zero rows.
        this._itemsCount = 0;
        CoreBase.Game.AllianceManager.AllianceMarketHistoryAdd += new ParameterHandler<Data.AllianceMarketHistoryEventData>(this.AllianceMarketHistoryAddHandler);
        CoreBase.Game.AllianceManager.AllianceChanged += new ParameterHandler<UpdateTypes>(this.AllianceChangedHandler);
        // The default arguments select normal paging for the first page.
        this.RequestMore(-1, 0);
    }

    protected virtual void TopBorder()
    {
    }

    protected virtual void AddSpacing()
    {
        this.AddChild(new VBorderSpacingControl(11), -1);
    }

    protected virtual void AddSmallSpacing()
    {
        this.AddChild(new VBorderSpacingControl(3), -1);
    }

    protected virtual void AddScrollSpacing()
    {
        this._scroll.AddChild(new VBorderSpacingControl(3), -1);
    }

    protected virtual void CreateScroll()
    {
        this.AddChild(new AllianceMarketHistoryListTitleBlock(), -1);
        this.AddSmallSpacing();
        this._scroll = this.AddChild<Scroll>();
    }

    /// <summary>
    /// Empty hooks. CheckNoMore calls the first when the history is empty and the second otherwise.
    /// </summary>
    protected virtual void CreateHistoryTile()
    {
    }

    protected virtual void CleanHistoryTile()
    {
    }

    protected void RequestMore(int start = -1, int messagesCount = 0)
    {
        // When the history is empty, nothing is sent to the server and the empty block is shown
        // instead.
        if (this.CheckNoMore())
        {
            return;
        }
        // In normal paging (messagesCount ≤ 0), at most 70 of the entries not yet requested are
        // asked for. A positive messagesCount is used as the count directly.
        int count = messagesCount <= 0 ? Mathf.Min(70, this.HistoryCount - this._currentStartIndex) : messagesCount;
        // Normal paging counts back from the end. With HistoryCount 150, three calls request
        // (start 80, count 70), (start 10, count 70) and (start 0, count 10), while
        // _currentStartIndex goes 70, 140, 150. A positive messagesCount uses the given start
        // instead.
        CoreBase.Server.Alliance.AllianceShopHistory((messagesCount <= 0 ? this.HistoryCount - this._currentStartIndex - count : start), count);
        // Only a messagesCount of exactly 0 advances the index. A negative value takes the paging
        // path for count and start but leaves the index unchanged.
        if (messagesCount == 0)
        {
            this._currentStartIndex += count;
        }
        // forceUpdate is true for any messagesCount other than 0, which removes the load-more row.
        this.UpdateLoadMore(!(messagesCount == 0));
        if (this._loadMore != null)
        {
            // The row shows as waiting until FillItems clears the flag.
            this._loadMore.IsWaiting = true;
        }
    }

    /// <summary>
    /// Returns true and shows the empty block when HistoryCount is 0. Otherwise it removes that
    /// block, shows the scroll again if it was hidden, and returns false.
    /// </summary>
    protected bool CheckNoMore()
    {
        if (this.HistoryCount == 0)
        {
            this.CreateHistoryTile();
            if (this._noHistory == null)
            {
                // Created only once. Later empty checks reuse the same block.
                this._noHistory = this.AddChild(new NoBlock(Language.ClanStore_Dialog.YetWasntMadeAnyPurchase), -1);
            }
            this._noHistory.IsFlexibleHeight = true;
            this._scroll.Visible = false;
            this.Update();
            return true;
        }
        this.CleanHistoryTile();
        if (this._noHistory != null)
        {
            this._noHistory.Clean();
            this._noHistory = null;
        }
        if (!this._scroll.Visible)
        {
            this._scroll.Visible = true;
            // Position and layout are refreshed only when the scroll goes from hidden to shown.
            this._scroll.UpdatePosition();
            this._scroll.Update();
        }
        return false;
    }

    protected void UpdateLoadMore(bool forceUpdate = false)
    {
        // Adds the load-more row when more entries exist than rows and no force is given, and
        // removes it otherwise. Update runs only when the row was actually added or removed.
        if (this.HistoryCount > this._itemsCount && !forceUpdate)
        {
            if (this._loadMore != null)
            {
                // The row is already present, so nothing changes and no layout update runs.
                return;
            }
            this._loadMore = this._scroll.AddChild<MailLoadMore>();
            // A click requests the next page through LoadMoreHandler.
            this._loadMore.Clicked += new EmptyHandler(this.LoadMoreHandler);
        }
        else
        {
            if (this._loadMore == null)
            {
                return;
            }
            this._loadMore.Clean();
            this._loadMore = null;
        }
        this.Update();
    }

    protected void LoadMoreHandler()
    {
        this.RequestMore(-1, 0);
    }

    protected virtual void FillItems(List<Data.AllianceMarketHistoryData> list)
    {
        // The offset is saved before rows are added and restored afterwards, so the visible part
        // of the list stays where it was.
        int absoluteYOffset = this._scroll.AbsoluteYOffset;
        // Layout updates are held while the batch is added and released before scrolling back.
        this.LockUpdate(true);
        foreach (Data.AllianceMarketHistoryData allianceMarketHistoryDatum in list)
        {
            // Each row is built through IoCSetup with its entry and added with _loadMore as the
            // position argument. Through SortAndAddItems that argument is null, because that
            // method cleans the row first.
            this._scroll.AddChild(IoCSetup.Resolve<AllianceMarketHistoryItem>(new object[] { allianceMarketHistoryDatum }), (DynamicControl)this._loadMore);
            this.AddScrollSpacing();
            this._itemsCount++;
        }
        // Adds the load-more row back if HistoryCount still exceeds _itemsCount after this batch.
        this.UpdateLoadMore(false);
        if (this._loadMore != null)
        {
            // Clears the waiting flag set by RequestMore.
            this._loadMore.IsWaiting = false;
        }
        this.LockUpdate(false);
        this._scroll.ScrollToPosition(absoluteYOffset);
        this._scroll.Update();
    }

    /// <summary>
    /// Handles one server reply. It removes the load-more and no-history controls, sorts the
    /// entries, adds them, and then rebuilds both controls as the counts require.
    /// </summary>
    protected void SortAndAddItems(List<Data.AllianceMarketHistoryData> list)
    {
        if (this._loadMore != null)
        {
            this._loadMore.Clean();
            this._loadMore = null;
        }
        if (this._noHistory != null)
        {
            this._noHistory.Clean();
            this._noHistory = null;
        }
        // Descending order by the Date text, compared as strings.
        list.Sort((Data.AllianceMarketHistoryData x, Data.AllianceMarketHistoryData y) => y.Date.CompareTo(x.Date));
        this.FillItems(list);
        this.UpdateLoadMore(false);
        // Runs last, so the empty block returns if HistoryCount is 0.
        this.CheckNoMore();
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

    private void AllianceMarketHistoryAddHandler(Data.AllianceMarketHistoryEventData v)
    {
        // Each batch of entries received from the server goes straight to SortAndAddItems.
        this.SortAndAddItems(v.Alliances);
    }
}

internal class AllianceMarketHistoryInfoBlock : DynamicControl
{
    private int _substate;

    private readonly EZData.Property<string> _privateInfoLabelProperty;

    private readonly EZData.Property<string> _privateItemToMarketLabelProperty;

    private readonly EZData.Property<string> _privateItemFromMarketLabelProperty;

    private readonly EZData.Property<string> _privateLoyaltyPointsLabelProperty;

    private readonly EZData.Property<string> _privateValourPointsLabelProperty;

    public AllianceMarketHistoryInfoBlock() : base("AlliancePanel/AllianceMarket/AllianceMarketHistoryInfo")
    {
        this._privateInfoLabelProperty = new EZData.Property<string>();
        this._privateItemToMarketLabelProperty = new EZData.Property<string>();
        this._privateItemFromMarketLabelProperty = new EZData.Property<string>();
        this._privateLoyaltyPointsLabelProperty = new EZData.Property<string>();
        this._privateValourPointsLabelProperty = new EZData.Property<string>();
    }

    public string InfoLabel
    {
        get
        {
            return this.InfoLabelProperty.GetValue();
        }
        set
        {
            this.InfoLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> InfoLabelProperty
    {
        get
        {
            return this._privateInfoLabelProperty;
        }
    }

    public string ItemFromMarketLabel
    {
        get
        {
            return this.ItemFromMarketLabelProperty.GetValue();
        }
        set
        {
            this.ItemFromMarketLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> ItemFromMarketLabelProperty
    {
        get
        {
            return this._privateItemFromMarketLabelProperty;
        }
    }

    public string ItemToMarketLabel
    {
        get
        {
            return this.ItemToMarketLabelProperty.GetValue();
        }
        set
        {
            this.ItemToMarketLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> ItemToMarketLabelProperty
    {
        get
        {
            return this._privateItemToMarketLabelProperty;
        }
    }

    public string LoyaltyPointsLabel
    {
        get
        {
            return this.LoyaltyPointsLabelProperty.GetValue();
        }
        set
        {
            this.LoyaltyPointsLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> LoyaltyPointsLabelProperty
    {
        get
        {
            return this._privateLoyaltyPointsLabelProperty;
        }
    }

    public string ValourPointsLabel
    {
        get
        {
            return this.ValourPointsLabelProperty.GetValue();
        }
        set
        {
            this.ValourPointsLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> ValourPointsLabelProperty
    {
        get
        {
            return this._privateValourPointsLabelProperty;
        }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Fills the header labels from the localized store texts.
        this.InfoLabel = Language.ClanStore_Dialog.ThisSectionDisplaysItemsProcuredForTheClanStoreAsWellAsItemsPurchasedByJarls;
        this.ItemToMarketLabel = Language.ClanStore_Dialog.ItemAddedToStore;
        this.ItemFromMarketLabel = Language.ClanStore_Dialog.ItemPurchasedFromStore;
        this.LoyaltyPointsLabel = Language.Common.PointsOfLoyalty;
        this.ValourPointsLabel = Language.Common.PointsOfValour;
    }
}

public class AllianceMarketHistoryItem : DynamicControl
{
    private readonly EZData.Property<string> _privateDateLabelProperty;

    private readonly EZData.Property<string> _privateUserNameLabelProperty;

    private readonly EZData.Property<string> _privateItemNameLabelProperty;

    private readonly EZData.Property<string> _privatePriceLabelProperty;

    private readonly EZData.Property<string> _privateArrowImageProperty;

    private readonly EZData.Property<string> _privatePointsIconProperty;

    /// <summary>
    /// The entry shown by this row. It is set in the constructor and read in CreateControls.
    /// </summary>
    public Data.AllianceMarketHistoryData HistoryData { get; protected set; }

    public string ArrowImage
    {
        get
        {
            return this.ArrowImageProperty.GetValue();
        }
        set
        {
            this.ArrowImageProperty.SetValue(value);
        }
    }

    public EZData.Property<string> ArrowImageProperty
    {
        get
        {
            return this._privateArrowImageProperty;
        }
    }

    public string DateLabel
    {
        get
        {
            return this.DateLabelProperty.GetValue();
        }
        set
        {
            this.DateLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> DateLabelProperty
    {
        get
        {
            return this._privateDateLabelProperty;
        }
    }

    /// <summary>
    /// Day/month/year on the first line and hour:minute:second on the second.
    /// </summary>
    protected virtual string DateFormat
    {
        get
        {
            return "{0}/{1}/{2}\n{3}:{4}:{5}";
        }
    }

    protected virtual string GreenIconName
    {
        get
        {
            return "arrow_green";
        }
    }

    public string ItemNameLabel
    {
        get
        {
            return this.ItemNameLabelProperty.GetValue();
        }
        set
        {
            this.ItemNameLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> ItemNameLabelProperty
    {
        get
        {
            return this._privateItemNameLabelProperty;
        }
    }

    public string PointsIcon
    {
        get
        {
            return this.PointsIconProperty.GetValue();
        }
        set
        {
            this.PointsIconProperty.SetValue(value);
        }
    }

    public EZData.Property<string> PointsIconProperty
    {
        get
        {
            return this._privatePointsIconProperty;
        }
    }

    public string PriceLabel
    {
        get
        {
            return this.PriceLabelProperty.GetValue();
        }
        set
        {
            this.PriceLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> PriceLabelProperty
    {
        get
        {
            return this._privatePriceLabelProperty;
        }
    }

    protected virtual string RedIconName
    {
        get
        {
            return "arrow_yellow_right";
        }
    }

    public string UserNameLabel
    {
        get
        {
            return this.UserNameLabelProperty.GetValue();
        }
        set
        {
            this.UserNameLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> UserNameLabelProperty
    {
        get
        {
            return this._privateUserNameLabelProperty;
        }
    }

    public AllianceMarketHistoryItem(Data.AllianceMarketHistoryData data) : base("AlliancePanel/AllianceMarket/AllianceMarketHistoryItem")
    {
        HistoryData = data;
        _privateDateLabelProperty = new EZData.Property<string>();
        _privateUserNameLabelProperty = new EZData.Property<string>();
        _privateItemNameLabelProperty = new EZData.Property<string>();
        _privatePriceLabelProperty = new EZData.Property<string>();
        _privateArrowImageProperty = new EZData.Property<string>();
        _privatePointsIconProperty = new EZData.Property<string>();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // DateTime.Parse uses the current culture, and text it cannot read throws.
        DateTime dateTime = DateTime.Parse(this.HistoryData.Date);
        int day = dateTime.Day;
        int month = dateTime.Month;
        int year = dateTime.Year;
        int hour = dateTime.Hour;
        int minute = dateTime.Minute;
        int second = dateTime.Second;
        // Each part below 10 gets a leading zero, so day 5, month 3 and hour 9 become "05", "03"
        // and "09". A four-digit year passes unchanged.
        this.DateLabel = string.Format(this.DateFormat, new object[] { (day < 10 ? string.Concat("0", day) : day.ToString()), (month < 10 ? string.Concat("0", month) : month.ToString()), (year < 10 ? string.Concat("0", year) : year.ToString()), (hour < 10 ? string.Concat("0", hour) : hour.ToString()), (minute < 10 ? string.Concat("0", minute) : minute.ToString()), (second < 10 ? string.Concat("0", second) : second.ToString()) });
        this.UserNameLabel = this.HistoryData.User.Name;
        this.SetItemName();
        this.PriceLabel = Helper.ConvertIntNumberToString(this.HistoryData.Price);
        // Action 1 selects GreenIconName, and any other value selects RedIconName.
        if (this.HistoryData.Action != 1)
        {
            this.ArrowImage = this.RedIconName;
        }
        else
        {
            this.ArrowImage = this.GreenIconName;
        }
        this.PointsIcon = this.GetIconName();
    }

    /// <summary>
    /// The same Action test picks the points icon name.
    /// </summary>
    protected virtual string GetIconName()
    {
        if (this.HistoryData.Action != 1)
        {
            return "loyalnost";
        }
        return "doblest";
    }

    protected virtual void SetItemName()
    {
        // The localized item name and its count are wrapped in color tags, with each [-] closing
        // one tag. The count goes through Helper.FormatNumberWithSeparator with "," as the
        // separator.
        this.ItemNameLabel = string.Concat(new string[] { "[DCA563]", (string)Language.Items.Name[this.HistoryData.ItemId], " [FFE49C](x", Helper.FormatNumberWithSeparator(this.HistoryData.Count, ",", false), ")[-][-]" });
    }
}

public class AllianceMarketHistoryListTitleBlock : DynamicControl
{
    private readonly EZData.Property<string> _privateDateLabelProperty;

    private readonly EZData.Property<string> _privateUserNameLabelProperty;

    private readonly EZData.Property<string> _privateItemLabelProperty;

    private readonly EZData.Property<string> _privatePriceLabelProperty;

    private readonly EZData.Property<int> _privateBackgroundHeightProperty;

    public string DateLabel
    {
        get
        {
            return this.DateLabelProperty.GetValue();
        }
        set
        {
            this.DateLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> DateLabelProperty
    {
        get
        {
            return this._privateDateLabelProperty;
        }
    }

    public int BackgroundHeight
    {
        get
        {
            return this.BackgroundHeightProperty.GetValue();
        }
        set
        {
            this.BackgroundHeightProperty.SetValue(value);
        }
    }

    public EZData.Property<int> BackgroundHeightProperty
    {
        get
        {
            return this._privateBackgroundHeightProperty;
        }
    }

    public string ItemLabel
    {
        get
        {
            return this.ItemLabelProperty.GetValue();
        }
        set
        {
            this.ItemLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> ItemLabelProperty
    {
        get
        {
            return this._privateItemLabelProperty;
        }
    }

    public string PriceLabel
    {
        get
        {
            return this.PriceLabelProperty.GetValue();
        }
        set
        {
            this.PriceLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> PriceLabelProperty
    {
        get
        {
            return this._privatePriceLabelProperty;
        }
    }

    public string UserNameLabel
    {
        get
        {
            return this.UserNameLabelProperty.GetValue();
        }
        set
        {
            this.UserNameLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> UserNameLabelProperty
    {
        get
        {
            return this._privateUserNameLabelProperty;
        }
    }

    public AllianceMarketHistoryListTitleBlock() : base("AlliancePanel/AllianceMarket/AllianceMarketHistoryTitle")
    {
        this._privateDateLabelProperty = new EZData.Property<string>();
        this._privateUserNameLabelProperty = new EZData.Property<string>();
        this._privateItemLabelProperty = new EZData.Property<string>();
        this._privatePriceLabelProperty = new EZData.Property<string>();
        this._privateBackgroundHeightProperty = new EZData.Property<int>();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Fills the column headers from the localized store texts.
        this.DateLabel = Language.ClanStore_Dialog.Date;
        this.UserNameLabel = Language.ClanStore_Dialog.PlayerName;
        this.ItemLabel = Language.ClanStore_Dialog.Action;
        this.PriceLabel = Language.ClanStore_Dialog.Cost;
    }
}

public class AllianceMarketHistoryPanel : CaptionPanel
{
    public AllianceMarketHistoryPanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Sets the caption and then adds the history content resolved through IoCSetup.
        this.Caption = Language.ClanStore_Dialog.ClanPurchaseHistory;
        this.AddChild<AllianceMarketHistoryContent>(IoCSetup.Resolve<AllianceMarketHistoryContent>(new object[0]), -1);
    }
}
