using System.Collections.Generic;

/// <summary>
/// What the tutorial stages follow: panels opening and closing and the build queue changing,
/// and whether the user has finished the forced tutorial.
/// </summary>
public class TutorialManager : BaseManager
{
	public static TutorialManager Instance { get; private set; }

	public bool ForceTutorialFinished { get; private set; }

	public event Parameter3Handler<UpdateTypes, int, List<string>> BuildQueueChanged;
	public event ParameterHandler<DynamicControl> PanelOpened;
	public event ParameterHandler<DynamicControl> PanelClosed;

	public TutorialManager()
	{
		Instance = this;
		Game.GameStarted += () => ForceTutorialFinished = User.ForceTutorialFinished;
		Game.GameStarted += () => Helper.Wait1Frame(StartStage);
		Game.BuildingManager.QueueChanged += (type, cityId, keys) =>
		{
			if (BuildQueueChanged != null) BuildQueueChanged(type, cityId, keys);
		};
		// Passed on a frame later, once the panel is on screen: a stage that opens a panel and then
		// waits for it sees it open.
		PanelManager.Instance.PanelOpened += panel => Helper.Wait1Frame(() =>
		{
			if (PanelOpened != null) PanelOpened(panel);
		});
		PanelManager.Instance.PanelClosed += panel =>
		{
			if (PanelClosed != null) PanelClosed(panel);
		};
	}

	private readonly List<TutorialStage> _stages = new List<TutorialStage>
	{
		new BuildFarmTutorialStage(),
		new BuildBarracksTutorialStage()
	};

	public TutorialStage CurrentStage { get; private set; }

	/// <summary>
	/// Starts the stage of the quest that the user's state names, at the step the quest has
	/// reached; nothing once the forced tutorial is finished.
	/// </summary>
	private void StartStage()
	{
		TutorialScreenManager.Clear();
		CurrentStage = ForceTutorialFinished ? null : _stages.Find(stage => stage.QuestId == User.TutorialQuestId);
		if (CurrentStage == null)
		{
			return;
		}
		if (User.TutorialQuestStatus == QuestStatus.Completed)
		{
			CurrentStage.StartRewardSteps();
		}
		else if (CurrentStage.IsTaskInProgress)
		{
			CurrentStage.StartTaskInProgressSteps();
		}
		else
		{
			CurrentStage.StartTaskSteps();
		}
	}

	/// <summary>
	/// The next stage starts with its task; after the last one the forced tutorial is finished.
	/// </summary>
	public void StageFinished(TutorialStage stage)
	{
		TutorialScreenManager.Hide();
		int next = _stages.IndexOf(stage) + 1;
		CurrentStage = next > 0 && next < _stages.Count ? _stages[next] : null;
		if (CurrentStage == null)
		{
			ForceTutorialFinished = true;
			return;
		}
		User.TutorialQuestId = CurrentStage.QuestId;
		User.TutorialQuestStatus = QuestStatus.Active;
		CurrentStage.StartTaskSteps();
	}
}
