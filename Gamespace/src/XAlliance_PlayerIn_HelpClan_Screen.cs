/*
 * Gathers localized texts for the clan help screen, including tab titles, loyalty point labels and
 * request messages. Each getter performs a fresh Language.listId lookup and cast, so the class
 * holds no state. Callers can create or share instances freely.
 */
using UnityEngine;

public class XAlliance_PlayerIn_HelpClan_Screen {
	/// <summary>
	/// The text is returned as stored, and no values are filled in here; any formatting of level or
	/// name is left to the caller.
	/// </summary>
	public string HelpMeConstructBuildingOfLevel{
		get { return (string)Language.listId["id2106"];}
	}

	public string Tab_ReceivedRequests {
		get { return (string)Language.listId ["id11592"]; }
	}

	public string YouHaventRequestedHelp {
		get { return (string)Language.listId ["id11595"]; }
	}

	public string Loyalty {
		get { return (string)Language.listId ["id2976"]; }
	}

	public string PointsTodayEarned{
		get { return (string)Language.listId["id901"];}
	}

	public string HelpParticipantsInYourClanTheHigherLevelOfPalaceTheMoreHelpYouCanGet{
		get { return (string)Language.listId["id2107"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2103"];}
	}

	public string RunningProcessesAtMomentNo{
		get { return (string)Language.listId["id11567"];}
	}

	public string LoyaltyPoints{
		get { return (string)Language.listId["id2105"];}
	}

	public string Prowess{
		get { return (string)Language.listId["id5807"];}
	}

	public string Knowledge{
		get { return (string)Language.listId["id6004"];}
	}

	/// <summary>
	/// As with HelpMeConstructBuildingOfLevel, this getter substitutes nothing into the returned
	/// text.
	/// </summary>
	public string HelpMeFasterUpgradeNNToNLevel{
		get { return (string)Language.listId["id225"];}
	}

	public string Tab_YourRequests {
		get { return (string)Language.listId ["id11593"]; }
	}

	/// <summary>
	/// The waiting time is not computed here; only the surrounding text comes from Language.listId.
	/// </summary>
	public string TodayYouEarnedMaximumPointsAbilityGetPointsWillBeAvailableThrough{
		get { return (string)Language.listId["id5882"];}
	}

	public string HereYouCanAskYourClansmenHelp_Text {
		get { return (string)Language.listId ["id11594"]; }
	}

	public string RequestsForAssistanceNo{
		get { return (string)Language.listId["id5883"];}
	}

	public string Building{
		get { return (string)Language.listId["id6005"];}
	}
}
