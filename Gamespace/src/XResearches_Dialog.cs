/*
 * Supplies text for a research window. Plain string properties index Language.listId with a fixed
 * key on every read and cast the result. The three JSONArray properties are each built once per
 * instance by handing a new array and a comma-separated id list to Language.AddRange, then cached.
 * ResearchClassName and ResearchClassDescription are a pair of six-id lists, and
 * BonusesFromResearches has as many ids as XResearches.Name.
 */
using System.Collections.Generic;

using UnityEngine;
using SimpleJson;


public class XResearches_Dialog
{
	/// <summary>
	/// Null until the matching property is first read and never cleared afterwards, so only a new
	/// instance calls AddRange again.
	/// </summary>
	private SimpleJson.JSONArray _ResearchClassName;
	private SimpleJson.JSONArray _ResearchClassDescription;
	private SimpleJson.JSONArray _BonusesFromResearches;

	public string Tab_Research { get { return (string)Language.listId["id663"]; } }
	public string ResearchCancel { get { return (string)Language.listId["id871"]; } }

	/// <summary>
	/// Six ids, the same count as ResearchClassDescription (id668–id670, id1275, id1276, id7766),
	/// so the two strings line up position by position; edit them together.
	/// </summary>
	public SimpleJson.JSONArray ResearchClassName
	{
		get
		{
			if (_ResearchClassName != null)
				return _ResearchClassName;
			_ResearchClassName = new SimpleJson.JSONArray();
			Language.AddRange(_ResearchClassName, "id664,id665,id666,id1277,id1278,id7767");
			return _ResearchClassName;
		}
	}

	public string SkillLevelOf { get { return (string)Language.listId["id4216"]; } }
	public string Level { get { return (string)Language.listId["id951"]; } }
	public string Window_Name { get { return (string)Language.listId["id661"]; } }
	public string ResearchInProgress { get { return (string)Language.listId["id919"]; } }
	public string KnowledgeLearningAllowsYouToSubstantially { get { return (string)Language.listId["id12139"]; } }
	public string LearnForResources { get { return (string)Language.listId["id917"]; } }
	public string Value { get { return (string)Language.listId["id1067"]; } }
	public string Research { get { return (string)Language.listId["id923"]; } }

	public SimpleJson.JSONArray ResearchClassDescription
	{
		get
		{
			if (_ResearchClassDescription != null)
				return _ResearchClassDescription;
			_ResearchClassDescription = new SimpleJson.JSONArray();
			Language.AddRange(_ResearchClassDescription, "id668,id669,id670,id1275,id1276,id7766");
			return _ResearchClassDescription;
		}
	}

	public string RequirementsForResearch { get { return (string)Language.listId["id920"]; } }
	public string CostOfResearch { get { return (string)Language.listId["id916"]; } }
	public string SaveOnTimeAndResources { get { return (string)Language.listId["id918"]; } }
	public string SkillLevel { get { return (string)Language.listId["id914"]; } }
	public string LearnedOf { get { return (string)Language.listId["id667"]; } }
	public string Experience { get { return (string)Language.listId["id1065"]; } }
	public string NOfN { get { return (string)Language.listId["id6086"]; } }
	public string Tab_Info { get { return (string)Language.listId["id662"]; } }

	/// <summary>
	/// 114 ids in runs of 63, 12, 3, 22 and 14, with id7925–id7933 skipped; the running totals 63,
	/// 75, 100 and 114 coincide with run ends in XResearches.Name (34+29, then 12, 25 and 14).
	/// </summary>
	public SimpleJson.JSONArray BonusesFromResearches
	{
		get
		{
			if (_BonusesFromResearches != null)
				return _BonusesFromResearches;
			_BonusesFromResearches = new SimpleJson.JSONArray();
			Language.AddRange(_BonusesFromResearches, "id3157,id3158,id3159,id3160,id3161,id3162,id3163,id3164,id3165,id3166,id3167,id3168,id3169,id3170,id3171,id3172,id3173,id3174,id3175,id3176,id3177,id3178,id3179,id3180,id3181,id3182,id3183,id3184,id3185,id3186,id3187,id3188,id3189,id3190,id3191,id3192,id3193,id3194,id3195,id3196,id3197,id3198,id3199,id3200,id3201,id3202,id3203,id3204,id3205,id3206,id3207,id3208,id3209,id3210,id3211,id3212,id3213,id3214,id3215,id3216,id3217,id3218,id3219,id6272,id6273,id6274,id6275,id6276,id6277,id6278,id6279,id6280,id6281,id6282,id6283,id7922,id7923,id7924,id7934,id7935,id7936,id7937,id7938,id7939,id7940,id7941,id7942,id7943,id7944,id7945,id7946,id7947,id7948,id7949,id7950,id7951,id7952,id7953,id7954,id7955,id11921,id11922,id11923,id11924,id11925,id11926,id11927,id11928,id11929,id11930,id11931,id11932,id11933,id11934");
			return _BonusesFromResearches;
		}
	}

	public string Bonuses { get { return (string)Language.listId["id215"]; } }
	public string YouCantResearchNowAnotherOneIsInProgress { get { return (string)Language.listId["id1032"]; } }
	public string Power { get { return (string)Language.listId["id1066"]; } }
	public string Learned { get { return (string)Language.listId["id6085"]; } }
	public string RewardForImprove { get { return (string)Language.listId["id915"]; } }
	public string YouSureYouWantCancelResearch { get { return (string)Language.listId["id922"]; } }
}
