using Research.Data;

/// <summary>
/// Progress of the alliance research of the page, from the alliance city's explorations queue; its
/// speed-up is the alliance's. Alliance researches are neither finished for free, helped nor
/// cancelled from here.
/// </summary>
public class AllianceCityResearchProgressBlock : ResearchProgressBlock
{
	private AllianceResearchData _exploration;

	protected override void ResearchUpdated()
	{
		if (Data == null)
		{
			return;
		}

		_exploration = AllianceResearchManager.FindExplorationQueueByType(Data.AllianceResearchType);
		Visible = _exploration != null;
		if (_exploration != null)
		{
			Title = Language.Researches_Dialog.ResearchInProgress;
		}
	}

	protected override void UpdateProgressTime()
	{
		if (_exploration == null)
		{
			return;
		}

		FreeBoostEnabled = false;
		HelpEnabled = false;
		TimeSeconds = _exploration.RemainingTime;
		ScrollValue = (_exploration.TotalTime - _exploration.RemainingTime) / _exploration.TotalTime;
	}

	public override bool IsHelpAvailable
	{
		get { return false; }
	}

	public override void BoostClick()
	{
		if (_exploration != null)
		{
			PanelManager.ShowAllianceResearchSpeedup(_exploration.QueueKey);
		}
	}

	public override void FreeBoostClick()
	{
	}

	public override void CancelClick()
	{
	}

	public override void HelpClick()
	{
	}
}
