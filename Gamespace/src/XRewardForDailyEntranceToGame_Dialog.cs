/*
 * Six read-only text properties for a daily login reward window; each indexes Language.listId with
 * its own fixed key on every read and casts the result to string, with no caching or instance
 * state.
 */
using UnityEngine;
using SimpleJson;


public class XRewardForDailyEntranceToGame_Dialog
{
	public string RewardForDaysInTheGame { get { return (string)Language.listId["id5806"]; } }
	public string Win_Name { get { return (string)Language.listId["id2974"]; } }
	public string EnterGameEveryDayAndGetGiftsForLoyaltyToOdin { get { return (string)Language.listId["id2975"]; } }
	public string RewardForToday { get { return (string)Language.listId["id2977"]; } }
	public string VipPoints { get { return (string)Language.listId["id5803"]; } }
	public string EnterGameTomorrowAndGet { get { return (string)Language.listId["id2978"]; } }
}
