/*
 * Shows the progress of a queued user research and handles cancel, paid speedup, free completion
 * and alliance help for it. ResearchUpdated looks up the queue entry, keeps it in QueueData and
 * shows the block, or hides it when nothing is queued. UpdateProgressTime then uses QueueData to
 * set the remaining time, the bar fraction and which buttons are on.
 */
using System;

public class ResearchProgressBlock : ProgressBlock
{
	#region Constructor
	public ResearchProgressBlock() : base("Blocks/Progress")
	{ }

	#endregion

	#region Fields

	/// <summary>
	/// Queue entry found by the last ResearchUpdated; it stays set after the block hides.
	/// </summary>
	protected Data.ResearchData QueueData;

	#endregion

	#region Methods

	protected override void ResearchUpdated()
	{
		base.ResearchUpdated();

		if (Data == null)
		{
			return;
		}

		var research = FindResearchQueueByType();
		if (research == null)
		{
			Visible = false;
			// With closePanelAfterComplete in Data, the panel closes as soon as the research is no
			// longer queued.
			if (Data.Get<bool>("closePanelAfterComplete"))
			{
				PanelManager.Close(ParentPanel);
			}

			return;
		}

		QueueData = research;
		Visible = true;
		Title = Language.Researches_Dialog.ResearchInProgress;
	}

	protected override void UpdateProgressTime()
	{
		if (QueueData == null)
		{
			return;
		}

		FreeBoostEnabled = !QueueData.IsAllianceResearch && QueueData.RemainingTime < DataHelper.GetFreeSpeedupSeconds();
		TimeSeconds = QueueData.RemainingTime;
		// The bar fraction is elapsed over total: total 600 and remaining 150 give 0.75.
		ScrollValue = (QueueData.TotalTime - QueueData.RemainingTime) / QueueData.TotalTime;
		// Computed after FreeBoostEnabled, since help is offered only when free completion is not;
		// the user must also be in an alliance with a positive id.
		HelpEnabled = !QueueData.IsAllianceResearch && !FreeBoostEnabled && IsHelpAvailable && CoreBase.Game.User.Alliance != null && CoreBase.Game.User.Alliance.Id > 0;
	}

	public override void CancelClick()
	{
		base.CancelClick();
		ShowCancelResearch();
	}

	public override void BoostClick()
	{
		base.BoostClick();
		ShowResearchSpeedup();
	}

	public override void FreeBoostClick()
	{
		base.FreeBoostClick();

		if (QueueData == null || QueueData.FreeAccelerateDisabled())
		{
			return;
		}

		CoreBase.Server.Research.Complete(QueueData.QueueKey);
	}

	public override bool IsHelpAvailable
	{
		get
		{
			return !QueueData.IsAllianceResearch && !CoreBase.Game.User.ContainsUserHelpRequest(
					Braredex.Vikings.Server.API.Dictionary.HelpType.ResearchHelp, QueueData.QueueKey);
		}
	}

	public override void HelpClick()
	{
		SoundManager.Instance.PlaySoundByName("help_button");
		CoreBase.Server.Alliance.RequestResearchHelp(QueueData.QueueKey);
	}

	protected virtual Data.ResearchData FindResearchQueueByType()
	{
		return ResearchManager.FindResearchQueueByType(Data.ResearchType);
	}

	protected virtual void ShowCancelResearch()
	{
		PanelManager.ShowCancelResearch(QueueData.QueueKey);
	}

	protected virtual void ShowResearchSpeedup()
	{
		PanelManager.ShowResearchSpeedup(QueueData.QueueKey);
	}

	#endregion
}
