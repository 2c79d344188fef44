/// <summary>
/// The clan store: the items the clan has stocked.
/// </summary>
public class AllianceMarketPanel : CaptionPanel
{
    public AllianceMarketPanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        this.Caption = Language.ClanStore_Dialog.ClanStore;
        this.TopBorder();
        this.AddChild<AllianceMarketContent>(IoCSetup.Resolve<AllianceMarketContent>(new object[0]), -1);
    }

    protected virtual void TopBorder()
    {
    }
}
