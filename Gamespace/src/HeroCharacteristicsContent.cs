/*
 * Stacks a separator, a top gap, a scroll and a bottom gap vertically on the
 * "Hero/HeroCharacteristicsContent" prefab, then fills the scroll from the current city's hero.
 * FillList empties the scroll first, so calling it again does not double the rows. The spacing
 * hooks are virtual, so a subclass can change the gaps.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// The hero's learnt skills with their levels, or a line saying there are none yet.
/// </summary>
public class HeroCharacteristicsContent : DynamicControl
{
	private Scroll _scroll;

	public HeroCharacteristicsContent()
		: base("Hero/HeroCharacteristicsContent")
	{
	}

	private readonly Property<string> _privateEmptyTextProperty = new Property<string>();
	public Property<string> EmptyTextProperty { get { return _privateEmptyTextProperty; } }
	public string EmptyText
	{
		get { return EmptyTextProperty.GetValue(); }
		set { EmptyTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
		AddTopSeparator();
		AddTopSpacing();
		_scroll = AddChild(new Scroll());
		AddBottomSpacing();
		FillList();
	}

	/// <summary>
	/// One row per skill with a level above zero, in the order of the skill kinds.
	/// </summary>
	public void FillList()
	{
		_scroll.CleanChilds();
		var hero = CoreBase.Game.User.CurrentCity.Hero;
		var skills = CoreBase.Game.Dictionary.HeroSkills;
		var rows = 0;
		AddBigScrollSpacing(_scroll);
		foreach (var skill in skills.Values)
		{
			int level;
			// A skill gets no row if the hero lacks it or has it at level zero; the level is
			// looked up by casting the skill id to HeroSkillsType.
			if (!hero.Skills.TryGetValue((HeroSkillsType)skill.Id, out level) || level <= 0)
			{
				continue;
			}
			// Small gaps go only between rows and big gaps at both ends: two skills give big, row,
			// small, row, big.
			if (rows > 0)
			{
				AddSmallScrollSpacing(_scroll);
			}
			_scroll.AddChild(new HeroCharacteristicItem((string)Language.Hero_Skills.Name[skill.Id], level + "/" + skill.MaxLevel));
			rows++;
		}
		AddBigScrollSpacing(_scroll);
		// EmptyText is set only when no row was added, and cleared otherwise.
		EmptyText = rows == 0 ? Language.PalaceWarrior_Dialog.EmptyHeroSkillsStats : null;
	}

	protected virtual void AddTopSeparator()
	{
		AddChild(new DynamicControl("Common/Separator"));
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddSmallScrollSpacing(Scroll scroll)
	{
		scroll.AddChild(new SpacingControl(0, 5));
	}

	protected virtual void AddBigScrollSpacing(Scroll scroll)
	{
		scroll.AddChild(new SpacingControl(0, 15));
	}
}
