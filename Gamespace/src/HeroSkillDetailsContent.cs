/// <summary>
/// The details of one hero skill: its description block between two gaps.
/// </summary>
public class HeroSkillDetailsContent : DynamicControl
{
	public HeroSkillDetailsContent()
		: base("Hero/HeroSkillDetailsContent")
	{
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
		AddTopSpacing();
		AddChild<HeroSkillDescriptionBlock>();
		AddBottomSpacing();
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new SpacingControl(0, 20));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 20));
	}
}
