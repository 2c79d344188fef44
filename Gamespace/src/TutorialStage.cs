/// <summary>
/// One stage of the forced tutorial, tied to a quest. The manager starts it at the step the quest
/// has reached: the task itself, the task under way, or the reward; Finish hands back to the manager.
/// </summary>
public abstract class TutorialStage
{
	public abstract int QuestId { get; }

	public abstract bool IsTaskInProgress { get; }

	public bool IsFinished { get; private set; }

	public virtual void StartTaskSteps()
	{
		IsFinished = false;
	}

	public virtual void StartTaskInProgressSteps()
	{
		IsFinished = false;
	}

	public virtual void StartRewardSteps()
	{
		IsFinished = false;
	}

	protected void Finish()
	{
		if (IsFinished)
		{
			return;
		}
		IsFinished = true;
		TutorialManager.Instance.StageFinished(this);
	}
}
