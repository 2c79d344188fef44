/// <summary>
/// The bar over the clan store's lists: the points the player has to spend there (prowess points in
/// the store, substate 0; loyalty points in the catalogue, substate 1) and a "what's this" button
/// that tells how to earn them.
/// </summary>
public class AllianceMarketTopBarBlock : DynamicControl
{
    /// <summary>
    /// 0 means the clan store. CreateControls and WhatsThis both test only for 0, so any other
    /// value is treated as the catalogue.
    /// </summary>
    private readonly int _substate;

    private readonly EZData.Property<string> _privatePointsLabelProperty;

    private readonly EZData.Property<string> _privatePointsIconProperty;

    private readonly EZData.Property<string> _privateWhatsThisLabelProperty;

    public string PointsLabel
    {
        get
        {
            return this.PointsLabelProperty.GetValue();
        }
        set
        {
            this.PointsLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> PointsLabelProperty
    {
        get
        {
            return this._privatePointsLabelProperty;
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

    public string WhatsThisLabel
    {
        get
        {
            return this.WhatsThisLabelProperty.GetValue();
        }
        set
        {
            this.WhatsThisLabelProperty.SetValue(value);
        }
    }

    public EZData.Property<string> WhatsThisLabelProperty
    {
        get
        {
            return this._privateWhatsThisLabelProperty;
        }
    }

    /// <summary>
    /// Only keeps the substate. The texts are filled in CreateControls.
    /// </summary>
    public AllianceMarketTopBarBlock(int substate) : base("AlliancePanel/AllianceMarket/AllianceMarketTopBar")
    {
        this._substate = substate;
        this._privatePointsLabelProperty = new EZData.Property<string>();
        this._privatePointsIconProperty = new EZData.Property<string>();
        this._privateWhatsThisLabelProperty = new EZData.Property<string>();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // The icons are those of the history rows: "doblest" for prowess, "loyalnost" for loyalty.
        bool isStore = this._substate == 0;
        // The points are read once, when the controls are built. Nothing here updates the label
        // afterwards.
        int points = isStore ? CoreBase.Game.User.ValourPoints : CoreBase.Game.User.LoyaltyPoints;
        // Joins the "you have" text, the number and the name of the points with single spaces. The
        // number is written by the same helper the store rows use for their counts.
        this.PointsLabel = string.Concat(Language.ClanStore_Dialog.YouHave, " ", Helper.ConvertIntNumberToString(points), " ", isStore ? Language.Common.PointsOfValour : Language.Common.PointsOfLoyalty);
        this.PointsIcon = isStore ? "doblest" : "loyalnost";
        // The button text is the same string that WhatsThis uses as the alert's title.
        this.WhatsThisLabel = Language.ClanStore_Dialog.WhatsThis;
    }

    /// <summary>
    /// Opens an alert that tells how to earn this bar's kind of points. Its only button is Close,
    /// which runs PanelManager.Back.
    /// </summary>
    public void WhatsThis()
    {
        PanelManager.OpenAlertDialog(Language.ClanStore_Dialog.WhatsThis, this._substate == 0 ? Language.ClanStore_Dialog.YouCanGetProwessPointsByCompletingClanTasksAndByHelpingYourFellowClansmen : Language.ClanStore_Dialog.YouCanAddToLoyaltyPointsByCompletingClanTasksAndByHelpingYourFellowClansmen, PanelManager.Back, Language.Common.Close);
    }
}
