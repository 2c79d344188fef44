/*
 * Lists the unmet requirements for the next level of a user or alliance research, rebuilt after
 * each research or building update. The block hides while the research is queued or when nothing
 * is required.
 */
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

public class ResearchRequirementBlock : RequirementBlock
{
	public ResearchRequirementBlock()
	{ }

	protected override void ResearchUpdated()
	{
		base.ResearchUpdated();

		UpdateValues();
	}

	protected override void BuildingsUpdated()
	{
		base.BuildingsUpdated();

		UpdateValues();
	}

	private void UpdateValues()
	{
		if (Data == null)
		{
			return;
		}

		// Old requirement rows are removed first so repeated updates do not pile them up.
		CleanChilds();

		var researchType = Data.ResearchType;
		var allianceResearchType = Data.AllianceResearchType;

		var isAllianceResearch = allianceResearchType != AllianceResearchType.None;

		// Casting to object gives both branches one type, since the two managers return different
		// queue types.
		var queueResearch = isAllianceResearch ? (object)AllianceResearchManager.FindExplorationQueueByType(allianceResearchType) : ResearchManager.FindResearchQueueByType(researchType);
		if (queueResearch != null)
		{
			Visible = false;
			return;
		}

		var level = isAllianceResearch ? DataHelper.GetAllianceCityResearchLevel(allianceResearchType) : DataHelper.GetUserResearchLevel(researchType);
		var conditions = isAllianceResearch ? DataHelper.GetUpgradeProblems(allianceResearchType, level + 1) : DataHelper.GetUpgradeProblems(researchType, level + 1);

		// Null conditions or no requirements hide the block; the improve block stays visible then.
		if (conditions == null || conditions.Requirements.Count == 0)
		{
			Visible = false;
			return;
		}

		RequirementsText = Language.Researches_Dialog.RequirementsForResearch;
		FillRequirements(conditions);

		Visible = true;
	}
}
