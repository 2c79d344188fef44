/// <summary>
/// The panel that the player-rename item opens: the name the player goes by now.
/// </summary>
public class ChangePlayerNamePanel : RenamePanel
{
    public ChangePlayerNamePanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Language.Common.ChangeName;
        CurrentName = CoreBase.Game.User.Name;
    }
}
