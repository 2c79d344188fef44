using EZData;

/// <summary>
/// The panel that the city-rename item opens: the current city's name.
/// </summary>
public class ChangeTownNamePanel : CaptionPanel
{
    public ChangeTownNamePanel()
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
        Caption = Language.Stronghold_Dialog.Connected_Win_Name_ChangeCityName;
        CurrentName = CoreBase.Game.User.CurrentCity.Name;
    }
}
