using Braredex.Vikings.Server.API.Dictionary;
using EZData;
using UnityEngine;

/// <summary>
/// A node of a research tree: the research it stands for. A tap on it is handed to the tree item
/// it sits in; its look follows the user's level and the research's requirements.
/// </summary>
public class ResearchContextBinding : MonoBehaviour
{
	public ResearchType ResearchType;

	public AllianceResearchType AllianceResearchType;

	public bool IsAllianceResearch
	{
		get { return AllianceResearchType != AllianceResearchType.None; }
	}

	void Update()
	{
		var animator = GetComponent<ResearchAnimatorBehaviour>();
		if (animator == null)
		{
			return;
		}

		int level = IsAllianceResearch ? DataHelper.GetAllianceCityResearchLevel(AllianceResearchType) : DataHelper.GetUserResearchLevel(ResearchType);
		var problems = IsAllianceResearch ? DataHelper.GetUpgradeProblems(AllianceResearchType, level + 1) : DataHelper.GetUpgradeProblems(ResearchType, level + 1);

		if (level > 0)
		{
			animator.State = ResearchAnimatorBehaviour.StateType.Learned;
		}
		else if (problems == null || problems.Requirements.Count > 0)
		{
			animator.State = ResearchAnimatorBehaviour.StateType.Blocked;
		}
		else
		{
			animator.State = ResearchAnimatorBehaviour.StateType.CanBeLearned;
		}
	}

	public void OnClick()
	{
		for (var t = transform; t != null; t = t.parent)
		{
			var holder = t.GetComponent<NguiDataContext>();
			if (holder == null)
			{
				continue;
			}

			var personal = holder.Context as ResearchTreeItem<ResearchType>;
			if (personal != null && !IsAllianceResearch)
			{
				personal.Click(ResearchType);
				return;
			}

			var alliance = holder.Context as ResearchTreeItem<AllianceResearchType>;
			if (alliance != null && IsAllianceResearch)
			{
				alliance.Click(AllianceResearchType);
				return;
			}
		}
	}
}
