/// <summary>
/// Progress of the alliance research of the page, from the stronghold's exploration queue; its
/// speed-up is the alliance's.
/// </summary>
public class AllianceCityResearchProgressBlock : ResearchProgressBlock
{
	protected override Data.ResearchData FindResearchQueueByType()
	{
		return AllianceResearchManager.FindExplorationQueueByType(Data.AllianceResearchType);
	}

	protected override void ShowResearchSpeedup()
	{
		PanelManager.ShowAllianceResearchSpeedup(QueueData.QueueKey);
	}
}
