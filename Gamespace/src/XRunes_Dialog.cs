/*
 * Provides text for a runes window. Most members are string getters that index Language.listId
 * with a fixed key on every read. Three JSONArray properties are created on first read, passed
 * with a comma-separated id list to Language.AddRange and kept in private fields. The keys run in
 * order from id4503 to id4545, with the arrays taking id4526–id4529 and id4531–id4536 inside that
 * block, plus a separate id4832 at the end.
 */
using System.Collections.Generic;

using UnityEngine;
using SimpleJson;


public class XRunes_Dialog
{
	/// <summary>
	/// Lazily filled caches; each is null until its property is first read and then holds the same
	/// array for the rest of the instance's life.
	/// </summary>
	private SimpleJson.JSONArray _QuantityBonus;
	private SimpleJson.JSONArray _RuneFragmentName;
	private SimpleJson.JSONArray _RuneName;

	public string ActionImpossibleNeedBuildRunesWorkshopYourCity { get { return (string)Language.listId["id4503"]; } }
	public string AreYouSureWantCancelCombinationRunes { get { return (string)Language.listId["id4504"]; } }
	public string BonusesOfRunes { get { return (string)Language.listId["id4505"]; } }
	public string BonusRune { get { return (string)Language.listId["id4506"]; } }
	public string Collection_Tab { get { return (string)Language.listId["id4507"]; } }
	public string CombineRunesEnhanceTheirClass { get { return (string)Language.listId["id4508"]; } }
	public string CombiningRunes { get { return (string)Language.listId["id4509"]; } }
	public string DestroyRune { get { return (string)Language.listId["id4510"]; } }
	public string DestroyRune_Text { get { return (string)Language.listId["id4511"]; } }
	public string ExtractionRuneCaption { get { return (string)Language.listId["id4512"]; } }
	public string Fragments_Tab { get { return (string)Language.listId["id4513"]; } }
	public string FragmentsOfRunes { get { return (string)Language.listId["id4514"]; } }
	public string ImpossibleUpgradeLegendaryRunes { get { return (string)Language.listId["id4515"]; } }
	public string InformationAboutRuneCaption { get { return (string)Language.listId["id4516"]; } }
	public string MethodProducingFragmentRune { get { return (string)Language.listId["id4517"]; } }
	public string NotEnoughFragmentsRunes { get { return (string)Language.listId["id4518"]; } }
	public string NotEnoughFragmentsRunes_Text1 { get { return (string)Language.listId["id4519"]; } }
	public string NotEnoughFragmentsRunes_Text2 { get { return (string)Language.listId["id4520"]; } }
	public string NotEnoughRunes { get { return (string)Language.listId["id4521"]; } }
	public string NotEnoughRunesCombine { get { return (string)Language.listId["id4522"]; } }
	public string NumberBonuses { get { return (string)Language.listId["id4523"]; } }
	public string PossibleFragmentsRunes { get { return (string)Language.listId["id4524"]; } }
	public string ProcessCombiningRunes { get { return (string)Language.listId["id4525"]; } }

	/// <summary>
	/// Four ids, id4526 to id4529, sitting between the string keys id4525 and id4530.
	/// </summary>
	public SimpleJson.JSONArray QuantityBonus
	{
		get
		{
			// After the first read this check returns the cached array without calling AddRange.
			// The field is assigned before AddRange, so if AddRange throws, a later read returns
			// that array without a retry.
			if (_QuantityBonus != null)
				return _QuantityBonus;
			_QuantityBonus = new SimpleJson.JSONArray();
			Language.AddRange(_QuantityBonus, "id4526,id4527,id4528,id4529");
			return _QuantityBonus;
		}
	}

	public string RuneCanBeObtainedWorkshopRunes { get { return (string)Language.listId["id4530"]; } }

	/// <summary>
	/// Three ids, id4531–id4533, the same count as RuneName's id4534–id4536, so the two lists line
	/// up position by position as long as they are edited together.
	/// </summary>
	public SimpleJson.JSONArray RuneFragmentName
	{
		get
		{
			if (_RuneFragmentName != null)
				return _RuneFragmentName;
			_RuneFragmentName = new SimpleJson.JSONArray();
			Language.AddRange(_RuneFragmentName, "id4531,id4532,id4533");
			return _RuneFragmentName;
		}
	}

	public SimpleJson.JSONArray RuneName
	{
		get
		{
			if (_RuneName != null)
				return _RuneName;
			_RuneName = new SimpleJson.JSONArray();
			Language.AddRange(_RuneName, "id4534,id4535,id4536");
			return _RuneName;
		}
	}

	public string RunningDifferentProcessCombiningRunes { get { return (string)Language.listId["id4537"]; } }
	public string SelectedParameter { get { return (string)Language.listId["id4538"]; } }
	public string TryChangeYourSearchSettingsOrCreateDesiredRune { get { return (string)Language.listId["id4539"]; } }
	public string YouCanGetRunesFollowingWay { get { return (string)Language.listId["id4540"]; } }
	public string YouCanGetRunesFollowingWay_Text { get { return (string)Language.listId["id4541"]; } }
	public string YouDoNotHaveRunes { get { return (string)Language.listId["id4542"]; } }
	public string YouDoNotHaveRunes_Text { get { return (string)Language.listId["id4543"]; } }
	public string YouDontHaveRunesWithTheseParameters { get { return (string)Language.listId["id4544"]; } }
	public string YouHaveNoFragmentsRunes { get { return (string)Language.listId["id4545"]; } }
	/// <summary>
	/// id4832 lies outside the id4503–id4545 block used by the other members of this class.
	/// </summary>
	public string ItemsClassLowerSelectedRuneClass { get { return (string)Language.listId["id4832"]; } }
}
