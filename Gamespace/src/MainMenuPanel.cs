/// <summary>
/// The game's main menu: a panel the research pages, opened from it, step back to.
/// </summary>
public class MainMenuPanel : CaptionPanel
{
}
