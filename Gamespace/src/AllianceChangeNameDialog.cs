using EZData;

/// <summary>
/// The dialog that the clan-rename item opens: its caption comes with the panel's data, over the
/// clan's current name.
/// </summary>
public class AllianceChangeNameDialog : DynamicDialog
{
    public AllianceChangeNameDialog()
    {
    }

    private readonly Property<string> _privateCaptionProperty = new Property<string>();
    public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
    public string Caption
    {
        get { return CaptionProperty.GetValue(); }
        set { CaptionProperty.SetValue(value); }
    }

    private readonly Property<string> _privateCurrentNameProperty = new Property<string>();
    public Property<string> CurrentNameProperty { get { return _privateCurrentNameProperty; } }
    public string CurrentName
    {
        get { return CurrentNameProperty.GetValue(); }
        set { CurrentNameProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Data.Get<string>("caption");
        CurrentName = CoreBase.Game.User.Alliance.Name;
    }
}
