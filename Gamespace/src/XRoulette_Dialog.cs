/*
 * Nine read-only text properties for a roulette window. Each getter indexes Language.listId with a
 * fixed key every time it is read and casts the result to string, so the instance keeps no state.
 */
using UnityEngine;
using SimpleJson;


public class XRoulette_Dialog
{
	public string YouGot { get { return (string)Language.listId["id2505"]; } }
	public string SelectAnyCardAndFindOut { get { return (string)Language.listId["id1074"]; } }
	public string YourRewardIsHiddenBehindOneOf12Chips { get { return (string)Language.listId["id2506"]; } }
	public string DieIsCast { get { return (string)Language.listId["id2501"]; } }
	public string PlayerHas { get { return (string)Language.listId["id2420"]; } }
	public string TryYourLuckClickUseSpendingOneBoneThenChooseAnyOfChipsToFindOutWhatGiftGodsPrepared { get { return (string)Language.listId["id2375"]; } }
	public string Win_Name { get { return (string)Language.listId["id1043"]; } }
	public string TakeIt { get { return (string)Language.listId["id2507"]; } }
	public string GodsOfLuckSoonWillShowTheirWill { get { return (string)Language.listId["id2374"]; } }
}
