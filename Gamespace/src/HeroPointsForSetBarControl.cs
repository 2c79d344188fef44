/*
 * Shows the current city hero's set points as a bound title line. The title is filled once when
 * the controls are built, and again whenever a holder calls UpdateValues after the points change.
 */
using EZData;

/// <summary>
/// The points the hero has saved toward opening its set slots.
/// </summary>
public class HeroPointsForSetBarControl : DynamicControl
{
	public HeroPointsForSetBarControl()
		: base("Hero/HeroPointsForSetBarControl")
	{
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
		UpdateValues();
	}

	public void UpdateValues()
	{
		SetTitleText(CoreBase.Game.User.CurrentCity.Hero.SetPoints);
	}

	protected virtual void SetTitleText(float points)
	{
		// The raw SetPoints float goes into the caption's format placeholder unrounded.
		Title = string.Format(Language.SetHero.OpeningSlotCaption_Text, points);
	}
}
