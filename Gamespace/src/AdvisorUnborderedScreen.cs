/// <summary>
/// The advisor's arrow with no shade: the game stays free to tap. While LimitArrowPosition is set
/// the arrow is kept inside the screen.
/// </summary>
public class AdvisorUnborderedScreen : TutorialScreen
{
	public AdvisorUnborderedScreen()
		: base("AdvisorUnborderedScreen")
	{
	}

	public bool LimitArrowPosition { get; set; }
}
