/*
 * Draws the current city hero's spell power as a progress fraction and a "power/max" text, under a
 * fixed info line. The info line is set once at build; the numbers are recomputed on each
 * UpdateValues call, which the spell power items panel makes after an item is used.
 */
using EZData;

/// <summary>
/// The hero's energy against its maximum, with a line on what the energy is for.
/// </summary>
public class HeroSpellPowerBarControl : DynamicControl
{
	public HeroSpellPowerBarControl(string prefabName)
		: base(prefabName)
	{
	}

	private readonly Property<string> _privateValueTextProperty = new Property<string>();
	public Property<string> ValueTextProperty { get { return _privateValueTextProperty; } }
	public string ValueText
	{
		get { return ValueTextProperty.GetValue(); }
		set { ValueTextProperty.SetValue(value); }
	}

	private readonly Property<float> _privateProgressProperty = new Property<float>();
	public Property<float> ProgressProperty { get { return _privateProgressProperty; } }
	public float Progress
	{
		get { return ProgressProperty.GetValue(); }
		set { ProgressProperty.SetValue(value); }
	}

	private readonly Property<string> _privateInfoTextProperty = new Property<string>();
	public Property<string> InfoTextProperty { get { return _privateInfoTextProperty; } }
	public string InfoText
	{
		get { return InfoTextProperty.GetValue(); }
		set { InfoTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		InfoText = Language.PalaceWarrior_Dialog.EnergyOfHero;
		UpdateValues();
	}

	public void UpdateValues()
	{
		var power = CoreBase.Game.User.CurrentCity.Hero.SpellPower;
		var max = DataHelper.GetHeroMaxSpellPower();
		// Casting before dividing keeps the fraction: power 30 of max 120 gives 0.25, and a max of
		// 0 gives 0 instead of dividing by zero.
		Progress = max > 0 ? (float)power / max : 0;
		ValueText = Helper.FormatNumberWithSeparator(power, ",", false) + "/" + Helper.FormatNumberWithSeparator(max, ",", false);
	}
}
