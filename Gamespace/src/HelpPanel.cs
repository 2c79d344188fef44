/// <summary>
/// A caption panel that explains a window: the caption and text come with the panel's data.
/// </summary>
public class HelpPanel : CaptionPanel
{
    public HelpPanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Data.Get<string>("caption");
        AddInfoBlock(CreateBackground());
    }

    protected virtual DynamicControl CreateBackground()
    {
        return AddChild<BackgroundControl>(new BackgroundControl());
    }

    protected virtual void AddInfoBlock(DynamicControl bg)
    {
        bg.AddChild<Gamespace.HelpBlock>(new Gamespace.HelpBlock());
    }
}
