/// <summary>
/// Shows the achievement toast over the current screen and closes it after a few seconds.
/// </summary>
public class AchievementUnlockedDialog : DynamicDialog
{
	private const float ShowSeconds = 3f;

	private readonly string _achievement;
	private readonly int _steps;

	public AchievementUnlockedDialog(string achievement = null, int steps = 0)
	{
		_achievement = achievement;
		_steps = steps;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		AddChild(IoCSetup.Resolve<AchievementUnlockedContent>(_achievement, _steps));
		Helper.Wait(ShowSeconds, () => PanelManager.Close(this));
	}
}
