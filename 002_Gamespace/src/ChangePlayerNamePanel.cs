using EZData;

/// <summary>
/// The panel that the player-rename item opens: the name the player goes by now.
/// </summary>
public class ChangePlayerNamePanel : CaptionPanel
{
    public ChangePlayerNamePanel()
    {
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
        Caption = Language.Common.ChangeName;
        CurrentName = CoreBase.Game.User.Name;
    }
}
