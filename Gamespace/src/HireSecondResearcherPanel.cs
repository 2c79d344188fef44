/*
 * Shows a city's name and whether the research queue boost is active, with its remaining time. The
 * city comes from the panel data's CityId and is read once at build; the boost is re-read every
 * frame, so the hired flag and countdown text follow the clock without any event.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// The second researcher of a city: whether one is hired (the research queue boost) and for how
/// long yet, so that two researches may run at once.
/// </summary>
public class HireSecondResearcherPanel : CaptionPanel
{
	public HireSecondResearcherPanel()
	{
		Caption = Language.Items_Store_Dialog.Connected_Win_Name_Prophet;
	}

	public Property<bool> IsHiredProperty { get { return _privateIsHiredProperty; } }
	public bool IsHired { get { return IsHiredProperty.GetValue(); } set { IsHiredProperty.SetValue(value); } }
	private readonly Property<bool> _privateIsHiredProperty = new Property<bool>();

	public Property<string> TimeTextProperty { get { return _privateTimeTextProperty; } }
	public string TimeText { get { return TimeTextProperty.GetValue(); } set { TimeTextProperty.SetValue(value); } }
	private readonly Property<string> _privateTimeTextProperty = new Property<string>();

	public Property<string> CityNameProperty { get { return _privateCityNameProperty; } }
	public string CityName { get { return CityNameProperty.GetValue(); } set { CityNameProperty.SetValue(value); } }
	private readonly Property<string> _privateCityNameProperty = new Property<string>();

	protected override void CreateControls()
	{
		base.CreateControls();

		var city = CoreBase.Game.User.GetCity(Data.CityId);
		// An unknown city id yields no city, and the name stays empty.
		CityName = city != null ? city.Name : string.Empty;
		UpdateValues();
	}

	protected override void FrameUpdate()
	{
		base.FrameUpdate();

		UpdateValues();
	}

	private void UpdateValues()
	{
		Data.BoostData boost;
		// The && stops before boost is read when there is no entry, so IsHired is false both with
		// no boost and with one whose time has run out.
		IsHired = CoreBase.Game.User.Boosts.TryGetValue(BoostType.ResearchQueue, out boost) && boost.RemainingTime > 0;
		// IsHired is set just above, so the time is only formatted for an active boost and cleared
		// otherwise.
		TimeText = IsHired ? Helper.SecondsToString(boost.RemainingTime, " ") : string.Empty;
	}
}
