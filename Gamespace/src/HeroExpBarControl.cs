using EZData;

/// <summary>
/// The hero's level and experience toward the next level; at the last level it says so.
/// </summary>
public class HeroExpBarControl : DynamicControl
{
	public HeroExpBarControl()
		: base("Hero/HeroExpBarControl")
	{
	}

	private readonly Property<int> _privateLevelProperty = new Property<int>();
	public Property<int> LevelProperty { get { return _privateLevelProperty; } }
	public int Level
	{
		get { return LevelProperty.GetValue(); }
		set { LevelProperty.SetValue(value); }
	}

	private readonly Property<string> _privateXpTextProperty = new Property<string>();
	public Property<string> XpTextProperty { get { return _privateXpTextProperty; } }
	public string XpText
	{
		get { return XpTextProperty.GetValue(); }
		set { XpTextProperty.SetValue(value); }
	}

	private readonly Property<float> _privateProgressProperty = new Property<float>();
	public Property<float> ProgressProperty { get { return _privateProgressProperty; } }
	public float Progress
	{
		get { return ProgressProperty.GetValue(); }
		set { ProgressProperty.SetValue(value); }
	}

	private readonly Property<bool> _privateIsMaxLevelProperty = new Property<bool>();
	public Property<bool> IsMaxLevelProperty { get { return _privateIsMaxLevelProperty; } }
	public bool IsMaxLevel
	{
		get { return IsMaxLevelProperty.GetValue(); }
		set { IsMaxLevelProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		UpdateValues();
	}

	/// <summary>
	/// Levels are keyed from 1, each with the total experience it takes; the bar fills from the
	/// current level's total to the next one's.
	/// </summary>
	public void UpdateValues()
	{
		var hero = CoreBase.Game.User.CurrentCity.Hero;
		var levels = CoreBase.Game.Dictionary.HeroLevels;
		Level = hero.Level;
		IsMaxLevel = hero.Level >= levels.Count;
		if (IsMaxLevel)
		{
			Progress = 1;
			XpText = Helper.FormatNumberWithSeparator(hero.Xp, ",", false);
			return;
		}
		var from = levels.ContainsKey(hero.Level) ? levels[hero.Level].Xp : 0;
		var to = levels[hero.Level + 1].Xp;
		Progress = to > from ? (float)((hero.Xp - from) / (to - from)) : 1;
		XpText = Helper.FormatNumberWithSeparator(hero.Xp, ",", false) + "/" + Helper.FormatNumberWithSeparator(to, ",", false);
	}
}
