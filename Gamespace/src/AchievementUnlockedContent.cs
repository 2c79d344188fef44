/*
 * Builds the achievement toast's content: the constructor keeps the achievement's name, and
 * CreateControls turns it into the bound Title through FormatTitle, which a subclass can override.
 */
using EZData;

/// <summary>
/// The toast that tells the player an achievement was unlocked: a title naming it.
/// </summary>
public class AchievementUnlockedContent : DynamicControl
{
	protected readonly string _achievement;

	public AchievementUnlockedContent(string achievement, int steps)
		: base("GooglePlay/AchievementUnlockedContent")
	{
		_achievement = achievement;
	}

	private readonly Property<string> _privateTitleProperty = new Property<string>();
	public Property<string> TitleProperty { get { return _privateTitleProperty; } }
	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Title = FormatTitle();
	}

	protected virtual string FormatTitle()
	{
		// The achievement's name is the only argument, so it fills the localized pattern's {0}
		// placeholder.
		return string.Format(Language.GooglePlay_Dialog.PlayerGotAchievment, _achievement);
	}
}
