using EZData;

/// <summary>
/// A panel about something the player may rename: it shows the name it has now.
/// </summary>
public abstract class RenamePanel : CaptionPanel
{
    private readonly Property<string> _privateCurrentNameProperty = new Property<string>();
    public Property<string> CurrentNameProperty { get { return _privateCurrentNameProperty; } }
    public string CurrentName
    {
        get { return CurrentNameProperty.GetValue(); }
        set { CurrentNameProperty.SetValue(value); }
    }
}
