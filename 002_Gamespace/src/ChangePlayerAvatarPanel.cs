using EZData;

/// <summary>
/// The panel that the avatar item opens, for the player it changes.
/// </summary>
public class ChangePlayerAvatarPanel : CaptionPanel
{
    public ChangePlayerAvatarPanel()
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
