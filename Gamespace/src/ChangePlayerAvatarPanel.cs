/// <summary>
/// The panel that the avatar item opens, for the player it changes.
/// </summary>
public class ChangePlayerAvatarPanel : RenamePanel
{
    public ChangePlayerAvatarPanel()
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Language.Common.ChangeName;
        CurrentName = CoreBase.Game.User.Name;
    }
}
