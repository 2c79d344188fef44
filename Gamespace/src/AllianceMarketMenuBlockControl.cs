/// <summary>
/// A block of the clan store's menu: the title and description of one section, and a count beside
/// the title when it is above zero. Selecting it reports the block's type.
/// </summary>
public class AllianceMarketMenuBlockControl : DynamicControl
{
    /// <summary>
    /// Which section the block stands for. CreateControls picks the texts from it, and Select
    /// passes it on unchanged.
    /// </summary>
    private readonly int _type;

    private readonly EZData.Property<string> _privateTitleProperty;

    private readonly EZData.Property<string> _privateDescriptionProperty;

    private readonly EZData.Property<string> _privateCounterProperty;

    /// <summary>
    /// Set once in the constructor, so a count of zero or below hides the number.
    /// </summary>
    private readonly EZData.Property<bool> _privateCounterVisibleProperty;

    /// <summary>
    /// Raised by Select with the section type, so the menu can switch to that section.
    /// </summary>
    public event ParameterHandler<int> Selected;

    public string Title
    {
        get
        {
            return this.TitleProperty.GetValue();
        }
        set
        {
            this.TitleProperty.SetValue(value);
        }
    }

    public EZData.Property<string> TitleProperty
    {
        get
        {
            return this._privateTitleProperty;
        }
    }

    public string Description
    {
        get
        {
            return this.DescriptionProperty.GetValue();
        }
        set
        {
            this.DescriptionProperty.SetValue(value);
        }
    }

    public EZData.Property<string> DescriptionProperty
    {
        get
        {
            return this._privateDescriptionProperty;
        }
    }

    public string Counter
    {
        get
        {
            return this.CounterProperty.GetValue();
        }
        set
        {
            this.CounterProperty.SetValue(value);
        }
    }

    public EZData.Property<string> CounterProperty
    {
        get
        {
            return this._privateCounterProperty;
        }
    }

    public bool CounterVisible
    {
        get
        {
            return this.CounterVisibleProperty.GetValue();
        }
        set
        {
            this.CounterVisibleProperty.SetValue(value);
        }
    }

    public EZData.Property<bool> CounterVisibleProperty
    {
        get
        {
            return this._privateCounterVisibleProperty;
        }
    }

    /// <summary>
    /// Takes the section type and its count. Nothing here changes either of them afterwards.
    /// </summary>
    public AllianceMarketMenuBlockControl(int type, int counter) : base("AlliancePanel/AllianceMarket/AllianceMarketMenuBlock")
    {
        this._type = type;
        this._privateTitleProperty = new EZData.Property<string>();
        this._privateDescriptionProperty = new EZData.Property<string>();
        this._privateCounterProperty = new EZData.Property<string>();
        this._privateCounterVisibleProperty = new EZData.Property<bool>();
        // The counter is set before the prefab's controls exist, and the binding shows it once
        // they do. For example, a counter of 3 gives "3" and is shown, while a counter of 0 gives
        // "0" but stays hidden.
        this.Counter = counter.ToString();
        this.CounterVisible = counter > 0;
    }

    /// <summary>
    /// Runs after the base has built the controls. A type other than 19, 20 or 21 leaves both the
    /// title and the description unset.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        // The store, the catalogue and the history, as the menu content maps them.
        switch (this._type)
        {
            case 19:
            {
                this.Title = Language.ClanStore_Dialog.Store;
                this.Description = Language.ClanStore_Dialog.InTheClanStoreAnyMemberOfTheClanCanUseTheirProwessPointsToPurchaseItemsProcuredForThemFromTheItemCatalogueByTheClanChiefOrElders;
                return;
            }
            case 20:
            {
                this.Title = Language.ClanStore_Dialog.ItemCatalogue;
                this.Description = Language.ClanStore_Dialog.InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints;
                return;
            }
            case 21:
            {
                this.Title = Language.ClanStore_Dialog.ClanPurchaseHistory;
                this.Description = Language.ClanStore_Dialog.ThisSectionDisplaysItemsProcuredForTheClanStoreAsWellAsItemsPurchasedByJarls;
                return;
            }
        }
    }

    /// <summary>
    /// Sends the block's type to any listener. With no listener attached, a click does nothing.
    /// </summary>
    public void Select()
    {
        if (this.Selected != null)
        {
            this.Selected(this._type);
        }
    }
}
