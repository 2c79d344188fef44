/*
 * Provides localized texts for the main clan dialog. Most properties return one string looked up
 * in Language.listId on each read. Positions and Positions_Plural instead build a JSONArray on
 * first use and keep it in a private field. Those two fields are the only state in the class. The
 * string properties share nothing and can be read in any order.
 */
using UnityEngine;
using SimpleJson;

public class XAlliance_PlayerIn_Dialog {
	/// <summary>
	/// Cache for Positions_Plural. It stays null until the getter first runs, then holds that one
	/// array for the object's lifetime.
	/// </summary>
	private JSONArray _Positions_Plural;

	public JSONArray Positions_Plural {
		// On first read the array is created and filled, and every later read returns that same
		// instance. The array is never rebuilt when Language.listId changes, and a caller that
		// modifies the returned array changes it for all later readers.
		get{if(_Positions_Plural != null)return _Positions_Plural;
			_Positions_Plural = new JSONArray ();
			// The keys are passed as one comma-separated string. Their order here is the order
			// handed to Language.AddRange for filling the new array.
			Language.AddRange (_Positions_Plural, "id6078,id6079,id6110,id6111,id6112,id6113");
			return _Positions_Plural;
		}
	}

	/// <summary>
	/// Each string property below does its own Language.listId lookup. If the stored value is not a
	/// string, the cast throws InvalidCastException.
	/// </summary>
	public string HelpOfClanParticipants
	{
		get { return (string)Language.listId["id2077"];}
	}

	public string ChangeEmblem
	{
		get { return (string)Language.listId["id2133"];}
	}

	public string MessageToAllClanParticipants
	{
		get { return (string)Language.listId["id2078"];}
	}

	public string Tab_MyClan
	{
		get { return (string)Language.listId["id2066"];}
	}

	public string ClanHelp
	{
		get { return (string)Language.listId["id718"];}
	}

	public string BattlesOfClanParticipants
	{
		get { return (string)Language.listId["id2076"];}
	}

	public string ChangeDescription
	{
		get { return (string)Language.listId["id2134"];}
	}

	public string QuitClan
	{
		get { return (string)Language.listId["id2079"];}
	}

	public string ResourcesBaseClan
	{
		get { return (string)Language.listId["id695"];}
	}

	public string WallOfClan
	{
		get { return (string)Language.listId["id2081"];}
	}

	public string NoApplications
	{
		get { return (string)Language.listId["id2851"];}
	}

	public string ChangingPositions
	{
		get { return (string)Language.listId["id8233"];}
	}

	/// <summary>
	/// Only the message text is returned; this class does no length check on input.
	/// </summary>
	public string YouHaveToEnterAtLeast2Symbols
	{
		get { return (string)Language.listId["id2867"];}
	}

	public string ShowMoreClans
	{
		get { return (string)Language.listId["id640"];}
	}

	public string EditClanEmblem
	{
		get { return (string)Language.listId["id2157"];}
	}

	public string ChangeName
	{
		get { return (string)Language.listId["id2132"];}
	}

	public string WallWithPosts
	{
		get { return (string)Language.listId["id2074"];}
	}

	public string WithHelpOfItemChangeClanEmblemYouCanChangeYourClanEmblem
	{
		get { return (string)Language.listId["id2158"];}
	}

	public string SentInvitations
	{
		get { return (string)Language.listId["id2131"];}
	}

	public string Tab_ClanMembers{
		get { return (string)Language.listId["id2067"];}
	}

	public string WriteMessage{
		get { return (string)Language.listId["id2084"];}
	}

	public string Participants{
		get { return (string)Language.listId["id2072"];}
	}

	public string LeaderOfClan{
		get { return (string)Language.listId["id2070"];}
	}

	public string TransferPower{
		get { return (string)Language.listId["id2135"];}
	}

	public string EnlistmentToClan{
		get { return (string)Language.listId["id2129"];}
	}

	public string Statistics{
		get { return (string)Language.listId["id2075"];}
	}

	public string Description{
		get { return (string)Language.listId["id12030"];}
	}

	public string ApplicationsForMembership{
		get { return (string)Language.listId["id2130"];}
	}

	public string Tab_Management{
		get { return (string)Language.listId["id2068"];}
	}


	/// <summary>
	/// Cache for Positions, kept separate from _Positions_Plural so each list is built and held
	/// independently.
	/// </summary>
	private JSONArray _Positions;

	public JSONArray Positions{
		// Same lazy pattern as Positions_Plural but with its own key list, so reading one array
		// never fills the other.
		get{if(_Positions != null)return _Positions;
			_Positions = new JSONArray ();
			Language.AddRange (_Positions, "id2123,id2124,id2125,id2126,id2127,id2128");
			return _Positions;
		}
	}

	public string ChooseTitleForThisJarl{
		get { return (string)Language.listId["id8234"];}
	}

	public string DisbandClan{
		get { return (string)Language.listId["id2136"];}
	}

	public string MenuOfClan{
		get { return (string)Language.listId["id2073"];}
	}

	/// <summary>
	/// Returns the text only; the length named here is not enforced anywhere in this class.
	/// </summary>
	public string MaxLengthOfMessage150Symbols{
		get { return (string)Language.listId["id2920"];}
	}

	public string Tab_ListOfClans{
		get { return (string)Language.listId["id2069"];}
	}

	public string Onslaught{
		get { return (string)Language.listId["id696"];}
	}

	public string Power{
		get { return (string)Language.listId["id2071"];}
	}
}
