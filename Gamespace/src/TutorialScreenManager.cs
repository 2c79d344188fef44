/// <summary>
/// The tutorial's screens, one of each; Show puts one over the game and hides the one shown before.
/// </summary>
public static class TutorialScreenManager
{
	private static DialogTutorialScreen _dialog;
	private static ShadedTutorialScreen _shaded;
	private static SpotRectBorderScreen _spot;
	private static SpotRectBorderForceArrowDirectionScreen _forceArrowSpot;
	private static AdvisorUnborderedScreen _advisor;

	public static DialogTutorialScreen DialogTutorialScreen
	{
		get { return _dialog ?? (_dialog = new DialogTutorialScreen()); }
	}

	public static ShadedTutorialScreen ShadedTutorialScreen
	{
		get { return _shaded ?? (_shaded = new ShadedTutorialScreen()); }
	}

	public static SpotRectBorderScreen SpotRectBorderScreen
	{
		get { return _spot ?? (_spot = new SpotRectBorderScreen()); }
	}

	public static SpotRectBorderForceArrowDirectionScreen SpotRectBorderForceArrowDirectionScreen
	{
		get { return _forceArrowSpot ?? (_forceArrowSpot = new SpotRectBorderForceArrowDirectionScreen()); }
	}

	public static AdvisorUnborderedScreen AdvisorUnborderedScreen
	{
		get { return _advisor ?? (_advisor = new AdvisorUnborderedScreen()); }
	}

	public static TutorialScreen Current { get; private set; }

	public static void Show(ITutorialScreen screen)
	{
		if (Current != null && Current != screen)
		{
			Current.Hide();
		}
		Current = screen as TutorialScreen;
		screen.Show();
	}

	public static void Hide()
	{
		if (Current != null)
		{
			Current.Hide();
		}
		Current = null;
	}

	/// <summary>
	/// Drops the screens of a game that has ended; the next game builds its own.
	/// </summary>
	public static void Clear()
	{
		_dialog = null;
		_shaded = null;
		_spot = null;
		_forceArrowSpot = null;
		_advisor = null;
		Current = null;
	}
}
