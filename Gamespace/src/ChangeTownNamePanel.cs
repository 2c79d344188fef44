/// <summary>
/// The panel that the city-rename item opens: the current city's name.
/// </summary>
public class ChangeTownNamePanel : RenamePanel
{
    public ChangeTownNamePanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Language.Stronghold_Dialog.Connected_Win_Name_ChangeCityName;
        CurrentName = CoreBase.Game.User.CurrentCity.Name;
    }
}
