/*
 * Derived blocks supply the running time through UpdateProgressTime, which FrameUpdate calls after
 * the base update on every frame. Setting TimeSeconds also rewrites TimeText, so the number and
 * its formatted label change together. Each shown value sits in an EZData Property that the prefab
 * binds to, with a plain get/set wrapper around it. The click handlers only play the shared click
 * sound, so derived blocks override them to act and can call the base to keep the sound.
 */
using EZData;

/// <summary>
/// The timer and progress bar of work under way, with its speed-up, free finish, help and cancel
/// buttons; the time is read again every frame while the block is shown.
/// </summary>
public abstract class ProgressBlock : InfoBlock
{
	protected ProgressBlock(string prefab) : base(prefab)
	{
	}

	public Property<string> TitleProperty { get { return _privateTitleProperty; } }
	public string Title { get { return TitleProperty.GetValue(); } set { TitleProperty.SetValue(value); } }
	private readonly Property<string> _privateTitleProperty = new Property<string>();

	public Property<string> TimeTextProperty { get { return _privateTimeTextProperty; } }
	public string TimeText { get { return TimeTextProperty.GetValue(); } set { TimeTextProperty.SetValue(value); } }
	private readonly Property<string> _privateTimeTextProperty = new Property<string>();

	public Property<double> TimeSecondsProperty { get { return _privateTimeSecondsProperty; } }
	public double TimeSeconds
	{
		get { return TimeSecondsProperty.GetValue(); }
		set
		{
			// The text is set before the seconds property, so anything notified by
			// TimeSecondsProperty already reads the matching text.
			TimeText = Helper.SecondsToString(value, " ");
			TimeSecondsProperty.SetValue(value);
		}
	}
	private readonly Property<double> _privateTimeSecondsProperty = new Property<double>();

	public Property<double> ScrollValueProperty { get { return _privateScrollValueProperty; } }
	public double ScrollValue { get { return ScrollValueProperty.GetValue(); } set { ScrollValueProperty.SetValue(value); } }
	private readonly Property<double> _privateScrollValueProperty = new Property<double>();

	public Property<bool> FreeBoostEnabledProperty { get { return _privateFreeBoostEnabledProperty; } }
	public bool FreeBoostEnabled { get { return FreeBoostEnabledProperty.GetValue(); } set { FreeBoostEnabledProperty.SetValue(value); } }
	private readonly Property<bool> _privateFreeBoostEnabledProperty = new Property<bool>();

	public Property<bool> HelpEnabledProperty { get { return _privateHelpEnabledProperty; } }
	public bool HelpEnabled { get { return HelpEnabledProperty.GetValue(); } set { HelpEnabledProperty.SetValue(value); } }
	private readonly Property<bool> _privateHelpEnabledProperty = new Property<bool>();

	public virtual bool IsHelpAvailable
	{
		// Help is off by default, and a derived block overrides this to offer it.
		get { return false; }
	}

	protected override void FrameUpdate()
	{
		base.FrameUpdate();

		// This runs after the base frame work, so the time is refreshed once per frame while the
		// block is shown.
		UpdateProgressTime();
	}

	protected abstract void UpdateProgressTime();

	public virtual void BoostClick()
	{
		SoundManager.Instance.PlaySoundByName("click_base");
	}

	public virtual void FreeBoostClick()
	{
		SoundManager.Instance.PlaySoundByName("click_base");
	}

	public virtual void CancelClick()
	{
		SoundManager.Instance.PlaySoundByName("click_base");
	}

	/// <summary>
	/// Unlike the other buttons, this handler plays no sound.
	/// </summary>
	public virtual void HelpClick()
	{
	}
}
