/*
 * Shows a running research from the queue with its title and remaining time, and has handlers to
 * finish it for free, speed it up or ask the alliance for help. FrameLateUpdate recomputes the
 * bound flags from the current ResearchData every frame, and the handlers send requests keyed by
 * that entry's QueueKey.
 */
using Data;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;

public class ResearchInProcessBlock : DynamicControl
{
	public Property<string> TitleProperty { get { return _privateTitleProperty; } }
	public string Title { get { return TitleProperty.GetValue(); } set { TitleProperty.SetValue(value); } }
	private readonly Property<string> _privateTitleProperty = new Property<string>();

	public Property<string> TimeTextProperty { get { return _privateTimeTextProperty; } }
	public string TimeText { get { return TimeTextProperty.GetValue(); } set { TimeTextProperty.SetValue(value); } }
	private readonly Property<string> _privateTimeTextProperty = new Property<string>();

	public Property<bool> FreeBoostEnabledProperty { get { return _privateFreeBoostEnabledProperty; } }
	public bool FreeBoostEnabled { get { return FreeBoostEnabledProperty.GetValue(); } set { FreeBoostEnabledProperty.SetValue(value); } }
	private readonly Property<bool> _privateFreeBoostEnabledProperty = new Property<bool>();

	public Property<bool> CompleteVisibleProperty { get { return _privateCompleteVisibleProperty; } }
	public bool CompleteVisible { get { return CompleteVisibleProperty.GetValue(); } set { CompleteVisibleProperty.SetValue(value); } }
	private readonly Property<bool> _privateCompleteVisibleProperty = new Property<bool>();

	public Property<bool> HelpEnabledProperty { get { return _privateHelpEnabledProperty; } }
	public bool HelpEnabled { get { return HelpEnabledProperty.GetValue(); } set { HelpEnabledProperty.SetValue(value); } }
	private readonly Property<bool> _privateHelpEnabledProperty = new Property<bool>();
	
	protected ResearchData _researchData;


	public ResearchInProcessBlock(ResearchData data) : base("BuildingsStorePanel/InfoBlock")
	{
		_researchData = data;
		// The title is built once here from the research name and level.
		Title = string.Format(Language.SpeedUpProcess_Dialog.ResearchIsImprovedUpToLevel, Language.Researches.Name[(int)data.Research.Type], data.Level);
	}

	protected override void FrameLateUpdate()
	{
		base.FrameLateUpdate();

		TimeText = Helper.SecondsToString(_researchData.RemainingTime, " ");
		// Example: with 300 free seconds and 250 remaining, free boost is on and help is off. Help
		// also needs an alliance with an Id above 0 and no recorded help request for this queue
		// entry.
		FreeBoostEnabled = _researchData.RemainingTime < DataHelper.GetFreeSpeedupSeconds();
		HelpEnabled = !FreeBoostEnabled && CoreBase.Game.User.Alliance != null && CoreBase.Game.User.Alliance.Id > 0 && IsHelpAvailable;
		// A remaining time at or below 0.1 seconds shows the complete state.
		CompleteVisible = _researchData.RemainingTime <= 0.1f;
	}

	public void UpdateData(ResearchData data)
	{
		// Passing the same instance again changes nothing; any other instance replaces the entry
		// that the frame update reads.
		if (_researchData != null && _researchData == data)
		{
			return;
		}

		_researchData = data;
	}

	public void OnFreeBoostClick()
	{
		// The completion request is sent only when free acceleration is not disabled for this
		// entry.
		if (_researchData == null || _researchData.FreeAccelerateDisabled())
		{
			return;
		}

		CoreBase.Server.Research.Complete(_researchData.QueueKey);
	}

	public void OnSpeedupClick()
	{
		if (_researchData == null)
		{
			return;
		}

		PanelManager.ShowResearchSpeedup(_researchData.QueueKey);
	}

	public void HelpClick()
	{
		if (!IsHelpAvailable)
		{
			return;
		}

		CoreBase.Server.Alliance.RequestResearchHelp(_researchData.QueueKey);
	}

	public bool IsHelpAvailable
	{
		// True while the user holds no research help request for this queue entry, so a second
		// request is blocked while one is recorded.
		get { return !CoreBase.Game.User.ContainsUserHelpRequest(HelpType.Research, _researchData.QueueKey); }
	}
}
