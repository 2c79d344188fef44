/*
 * Builds the alliance store's main menu: a caption panel holding content made of an explanatory
 * text block and a scroll of three menu blocks. Each block reports its type through Selected, and
 * BlockSelectedHandler opens the matching panel: 19 opens the store, 20 the catalog and 21 the
 * purchase history. Like the other alliance views, the content closes all panels when the alliance
 * is removed and unsubscribes in Clean.
 */
using System.Collections.Generic;

public class AllianceMarketMainMenuInfoBlock : DynamicControl
{
    private readonly EZData.Property<string> _privateInfoLabelProperty;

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

    public AllianceMarketMainMenuInfoBlock() : base("AlliancePanel/AllianceMarket/AllianceMarketMainMenuInfo")
    {
        this._privateInfoLabelProperty = new EZData.Property<string>();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        this.InfoLabel = Language.ClanStore_Dialog.NewItemsAreAddedToTheClanStoreFromTheCatalogueByTheDecisionOf4thAnd5thRankPlayersInExchangeForLoyaltyPoints_OnceAddedThoseItemsMayBePurchasedWithProwessPointsByAllClanMembers;
    }
}

public class AllianceMarketMainMenuPanel : CaptionPanel
{
    public AllianceMarketMainMenuPanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        this.Caption = Language.ClanStore_Dialog.ClanStore;
        this.TopBorder();
        // The content is resolved with true, so it uses the background prefab.
        this.AddChild<AllianceMarketMainMenuPanelContent>(IoCSetup.Resolve<AllianceMarketMainMenuPanelContent>(new object[] { true }), -1);
    }

    protected virtual void TopBorder()
    {
    }
}

public class AllianceMarketMainMenuPanelContent : DynamicControl
{
    protected Scroll _scroll;

    /// <summary>
    /// With false, null is passed as the prefab.
    /// </summary>
    public AllianceMarketMainMenuPanelContent(bool useBackground) : base((useBackground ? "EmptyControlWithBackground" : null))
    {
    }

    public override void Clean()
    {
        CoreBase.Game.AllianceManager.AllianceChanged -= new ParameterHandler<UpdateTypes>(this.AllianceChangedHandler);
        base.Clean();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Makes the content flexible in both width and height.
        this.IsFlexibleHeight = (this.IsFlexibleWidth = true);
        this.AddTopSpacing();
        this.AddChild(new AllianceMarketMainMenuInfoBlock(), -1);
        this._scroll = this.AddChild<Scroll>();
        List<int> nums = new List<int>()
        {
            19,
            20,
            21
        };
        for (int i = 0; i < nums.Count; i++)
        {
            // The second constructor argument is 0 for every block.
            AllianceMarketMenuBlockControl allianceMarketMenuBlockControl = new AllianceMarketMenuBlockControl(nums[i], 0);
            // A spacer goes in before each block, so the scroll starts with a gap.
            this.AddScrollspacing();
            allianceMarketMenuBlockControl.Selected += new ParameterHandler<int>(this.BlockSelectedHandler);
            this._scroll.AddChild(allianceMarketMenuBlockControl, -1);
        }
        // Removed again in Clean.
        CoreBase.Game.AllianceManager.AllianceChanged += new ParameterHandler<UpdateTypes>(this.AllianceChangedHandler);
        this.Update();
    }

    protected virtual void AddTopSpacing()
    {
        this.AddChild(new VBorderSpacingControl(16), -1);
    }

    protected virtual void AddScrollspacing()
    {
        this._scroll.AddChild(new VBorderSpacingControl(5), -1);
    }

    private void AllianceChangedHandler(UpdateTypes v)
    {
        if (v != UpdateTypes.Remove)
        {
            return;
        }
        PanelManager.CloseAll(true);
    }

    /// <summary>
    /// A type other than 19, 20 or 21 opens no panel.
    /// </summary>
    private void BlockSelectedHandler(int type)
    {
        switch (type)
        {
            case 19:
            {
                PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<AllianceMarketPanel>(), new PanelData(), -1f);
                return;
            }
            case 20:
            {
                PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<AllianceCatalogPanel>(), new PanelData(), -1f);
                return;
            }
            case 21:
            {
                PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<AllianceMarketHistoryPanel>(), new PanelData(), -1f);
                return;
            }
        }
    }
}
