/// <summary>
/// Shades the whole game and takes no tap: shown while the tutorial waits for the game.
/// </summary>
public class ShadedTutorialScreen : TutorialScreen
{
	public ShadedTutorialScreen()
		: base("ShadedTutorialScreen")
	{
	}
}
