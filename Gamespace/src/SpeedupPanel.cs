/*
 * Shows and updates a speed-up dialog for one queued research, looked up by its queue key either
 * in the user's research queue or in the alliance city's explorations queue. The constructor fixes
 * the key and kind, and resolves the layout helper. CreateControls has the helper add spacing,
 * then fills the values. FrameUpdate refills them every frame and closes the panel once the entry
 * is gone. FreeBoostClick checks the entry again before asking the server to complete it.
 */
using System.Linq;
using EZData;

/// <summary>
/// Speed-up of a queued research, personal or the alliance's: its time left and progress, and
/// the free finish once the time left is short enough. It closes when the research leaves the
/// queue.
/// </summary>
public class SpeedupPanel : CaptionPanel
{
	private readonly string _queueKey;
	private readonly bool _isAllianceResearch;
	private readonly ISpeedupPanelHelper _helper;

	public SpeedupPanel(string queueKey, bool isAllianceResearch)
	{
		_queueKey = queueKey;
		_isAllianceResearch = isAllianceResearch;
		// The helper comes from the IoC container; CreateControls needs it for all four spacing
		// calls.
		_helper = IoCSetup.Resolve<ISpeedupPanelHelper>();
		Caption = Language.SpeedUpProcess_Dialog.Win_Name;
	}

	public Property<string> TitleProperty { get { return _privateTitleProperty; } }
	public string Title { get { return TitleProperty.GetValue(); } set { TitleProperty.SetValue(value); } }
	private readonly Property<string> _privateTitleProperty = new Property<string>();

	public Property<string> TimeTextProperty { get { return _privateTimeTextProperty; } }
	public string TimeText { get { return TimeTextProperty.GetValue(); } set { TimeTextProperty.SetValue(value); } }
	private readonly Property<string> _privateTimeTextProperty = new Property<string>();

	public Property<double> ScrollValueProperty { get { return _privateScrollValueProperty; } }
	public double ScrollValue { get { return ScrollValueProperty.GetValue(); } set { ScrollValueProperty.SetValue(value); } }
	private readonly Property<double> _privateScrollValueProperty = new Property<double>();

	public Property<bool> FreeBoostEnabledProperty { get { return _privateFreeBoostEnabledProperty; } }
	public bool FreeBoostEnabled { get { return FreeBoostEnabledProperty.GetValue(); } set { FreeBoostEnabledProperty.SetValue(value); } }
	private readonly Property<bool> _privateFreeBoostEnabledProperty = new Property<bool>();

	protected override void CreateControls()
	{
		base.CreateControls();

		_layoutType = LayoutType.Vertical;
		_helper.BeforeBackgroundSpacing(this);
		_helper.BackgroundTopSpacing(this);
		_helper.ListItemSpacing(this);
		_helper.AfterScrollSpacing(this);

		// Filling the values here means the first frame already shows title, time and progress.
		UpdateValues();
	}

	protected override void FrameUpdate()
	{
		base.FrameUpdate();

		UpdateValues();
	}

	public void FreeBoostClick()
	{
		var research = FindResearch();
		// FreeBoostEnabled only drives the button, so the research is looked up again: it may have
		// left the queue or lost its free finish since the last frame.
		if (research == null || research.FreeAccelerateDisabled())
		{
			return;
		}

		CoreBase.Server.Research.Complete(_queueKey);
	}

	public void CloseClick()
	{
		PanelManager.Close(this);
	}

	private Data.ResearchData FindResearch()
	{
		Data.ResearchData research;
		// Null when the key is no longer queued; UpdateValues takes that as the research being
		// done and closes the panel.
		return CoreBase.Game.User.ResearchQueue.TryGetValue(_queueKey, out research) ? research : null;
	}

	private Research.Data.AllianceResearchData FindExploration()
	{
		var allianceCity = CoreBase.Game.User.AllianceCity;
		Research.Data.AllianceResearchData exploration;
		// Null both when the user has no alliance city and when the key is not in its explorations
		// queue.
		return allianceCity != null && allianceCity.ExplorationsQueue.TryGetValue(_queueKey, out exploration) ? exploration : null;
	}

	private void UpdateValues()
	{
		// While the panel is being cleaned, nothing is looked up and Close is not called on it
		// again.
		if (IsCleaning)
		{
			return;
		}

		if (_isAllianceResearch)
		{
			var exploration = FindExploration();
			if (exploration == null)
			{
				PanelManager.Close(this);
				return;
			}

			Title = string.Format(Language.SpeedUpProcess_Dialog.ResearchIsImprovedUpToLevel, Language.ClanCity.Research_Name[(int)exploration.Type], exploration.Level);
			TimeText = Helper.SecondsToString(exploration.RemainingTime, " ");
			// Progress is the share of the total time already spent, from the time done over the
			// total.
			ScrollValue = (exploration.TotalTime - exploration.RemainingTime) / exploration.TotalTime;
			// Alliance explorations never offer the free finish here.
			FreeBoostEnabled = false;
			return;
		}

		var research = FindResearch();
		if (research == null)
		{
			PanelManager.Close(this);
			return;
		}

		Title = string.Format(Language.SpeedUpProcess_Dialog.ResearchIsImprovedUpToLevel, Language.Researches.Name[(int)research.Research.Type], research.Level);
		TimeText = Helper.SecondsToString(research.RemainingTime, " ");
		ScrollValue = (research.TotalTime - research.RemainingTime) / research.TotalTime;
		// Uses the same check as FreeBoostClick, so the button and the click agree.
		FreeBoostEnabled = !research.FreeAccelerateDisabled();
	}
}
