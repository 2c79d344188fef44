/*
 * Sixteen read-only text properties for a scan and guard-bribery view; each getter indexes
 * Language.listId with its own fixed key on every read and casts the result to string, keeping no
 * state in the instance.
 */
using UnityEngine;
using SimpleJson;


public class XScannerSchild
{
	/// <summary>
	/// Keys do not follow declaration order, and id1182, id1706 and id1708 sit apart from the
	/// id4230–id4303 block, so match a property to its text by key, not by position.
	/// </summary>
	public string SuccessFulBriberyOfGuard_TimePeaceTreatyWillEnd { get { return (string)Language.listId["id4231"]; } }
	public string GuardPayoff_Caption { get { return (string)Language.listId["id4238"]; } }
	public string UnfortunatelyGuardWasntAbleFindThatOut { get { return (string)Language.listId["id1182"]; } }
	public string SuccessfulBriberyOfGuard_TimePeaceTreatyStart { get { return (string)Language.listId["id4230"]; } }
	public string ViewObscuredJarlhasUsedItemHideTheirHerosEquipment { get { return (string)Language.listId["id1708"]; } }
	public string SuccessfulBriberyOfGuard_Text { get { return (string)Language.listId["id4232"]; } }
	public string PeaceTreatyHasExpiredNotNecessaryBuyGuard { get { return (string)Language.listId["id4237"]; } }
	public string SuccessfulScanned_Caption { get { return (string)Language.listId["id4299"]; } }
	public string LocationNotProtectedGuardPayoff { get { return (string)Language.listId["id4303"]; } }
	public string GuardPayoff_Btn { get { return (string)Language.listId["id1706"]; } }
	public string Target { get { return (string)Language.listId["id4301"]; } }
	public string SuccessfulBriberyOfGuard_ObtainedData { get { return (string)Language.listId["id4233"]; } }
	public string YouCanFindOutWhenPeaceTreatyTownExpires { get { return (string)Language.listId["id4236"]; } }
	public string CompliteClanAchievements { get { return (string)Language.listId["id4248"]; } }
	public string SuccessfulBriberyOfGuard_Caption { get { return (string)Language.listId["id4234"]; } }
	public string UseItemYouFindOurationPeaceTreatyJarlsTowns { get { return (string)Language.listId["id4235"]; } }
}
