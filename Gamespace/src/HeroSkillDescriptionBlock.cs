/*
 * Fills a skill's icon, description and level line from the panel data's "skillId", the game
 * dictionary's hero skills and the current city hero's learned levels. All three values are set in
 * one pass when the controls are built, and this class subscribes to nothing, so a holder rebuilds
 * the block to refresh it.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;
using UnityEngine;

/// <summary>
/// A hero skill's picture, description and the hero's level in it. The skill is the one the panel
/// was opened with ("skillId").
/// </summary>
public class HeroSkillDescriptionBlock : DynamicControl
{
	/// <summary>
	/// A null or empty prefab name falls back to the default skill block prefab.
	/// </summary>
	public HeroSkillDescriptionBlock(string prefab = null)
		: base(string.IsNullOrEmpty(prefab) ? "Hero/HeroSkillDescriptionBlock" : prefab)
	{
	}

	public int SkillId { get; private set; }

	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	public Property<Texture2D> IconProperty { get { return _privateIconProperty; } }

	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	private readonly Property<string> _privateAdditionalInfoProperty = new Property<string>();
	public Property<string> AdditionalInfoProperty { get { return _privateAdditionalInfoProperty; } }
	public string AdditionalInfo
	{
		get { return AdditionalInfoProperty.GetValue(); }
		set { AdditionalInfoProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UpdateControls();
	}

	protected virtual void UpdateControls()
	{
		SkillId = Data.Get<int>("skillId");
		var skill = CoreBase.Game.Dictionary.HeroSkills[SkillId];
		int level;
		// A skill the hero has not learned has no entry in Skills, so TryGetValue leaves level at
		// 0 and the line reads, for example, 0 of a MaxLevel of 5.
		CoreBase.Game.User.CurrentCity.Hero.Skills.TryGetValue((HeroSkillsType)SkillId, out level);
		Description = (string)Language.Hero_Skills.Description[SkillId];
		AdditionalInfo = GetAdditionalInfoString(level, skill.MaxLevel);
		SetImage(IconProperty, skill.Icon);
	}

	/// <summary>
	/// Virtual so a subclass can word the level line; the base puts the current level, then the
	/// max, into the research dialog's skill-level format.
	/// </summary>
	protected virtual string GetAdditionalInfoString(int currentLevel, int maxLevel)
	{
		return string.Format(Language.Researches_Dialog.SkillLevel, currentLevel, maxLevel);
	}
}
