/*
 * Holds localized texts for the clan dialog shown to a player outside any clan: searching clans,
 * creating a clan with tag, name, language and emblem, and incoming and outgoing requests. Every
 * property does a fresh Language.listId lookup and cast, so instances hold no state. Several
 * property names match ones on XAlliance_PlayerIn_Dialog but read different keys.
 */
using UnityEngine;

public class XAlliance_PlayerNotIn_Dialog {
	public string ChooseClanLanguage{
		get { return (string)Language.listId["id2024"];}
	}

	public string Private{
		get { return (string)Language.listId["id2054"];}
	}

	public string YouCanCreateYourOwnClan{
		get { return (string)Language.listId["id2048"];}
	}

	public string DataClanAreUpdatedEveryHourFoundClan{
		get { return (string)Language.listId["id2028"];}
	}

	/// <summary>
	/// The limits named here and in the other length labels are only text; no input is checked in
	/// this class.
	/// </summary>
	public string Tag3To5Symbols{
		get { return (string)Language.listId["id2043"]; }// tag from 3 to 5 symbols
	}

	public string Closed{
		get { return (string)Language.listId["id2053"];}
	}

	public string GeneratesRandomEmblem{
		get { return (string)Language.listId["id2031"];}
	}

	public string ClanTag{
		get { return (string)Language.listId["id716"];}
	}

	public string Tongue{
		get { return (string)Language.listId["id2044"];}
	}

	public string ClanName{
		get { return (string)Language.listId["id714"];}
	}

	public string Leader{
		get { return (string)Language.listId["id2032"];}
	}

	public string Tab_SearchClans{
		get { return (string)Language.listId["id2042"];}
	}

	public string SentWho{
		get { return (string)Language.listId["id2062"];}
	}

	public string ReceivedWhen{
		get { return (string)Language.listId["id2063"];}
	}

	public string EditEmblem{
		get { return (string)Language.listId["id2030"];}
	}

	/// <summary>
	/// Uses a different key from EditClanEmblem on XAlliance_PlayerIn_Dialog, so editing one text
	/// leaves the other unchanged.
	/// </summary>
	public string EditClanEmblem{
		get { return (string)Language.listId["id2029"];}
	}

	/// <summary>
	/// Participants and Power read keys separate from the same-named properties on
	/// XAlliance_PlayerIn_Dialog and XAnotherAlliance_Information_Dialog.
	/// </summary>
	public string Participants{
		get { return (string)Language.listId["id2035"];}
	}

	/// <summary>
	/// A separate key from ClanNameMax20 and From3To20Symbols, so each label can be translated on
	/// its own.
	/// </summary>
	public string ClanDescriptionMax50{
		get { return (string)Language.listId["id2025"];}
	}

	public string SentWhen{
		get { return (string)Language.listId["id2061"];}
	}

	public string Type{
		get { return (string)Language.listId["id2051"];}
	}

	public string ClanIsFull{
		get { return (string)Language.listId["id2055"];}
	}

	public string CreatingClanEmblem{
		get { return (string)Language.listId["id2027"];}
	}

	/// <summary>
	/// Opened and Closed are separate lookups. Choosing between them is left to the caller.
	/// </summary>
	public string Opened{
		get { return (string)Language.listId["id2052"];}
	}

	public string From3To20Symbols{
		get { return (string)Language.listId["id715"];}// from 3 to 20 symbols
	}

	public string Tab_CreateClan{
		get { return (string)Language.listId["id2039"];}
	}

	public string Tab_Requests{
		get { return (string)Language.listId["id2041"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2047"];}
	}

	public string SubTab_Outbox{
		get { return (string)Language.listId["id2056"];}
	}

	public string ParameterClanLanguageAllowsYouFindOutMainLanguageOfClan{
		get { return (string)Language.listId["id2033"];}
	}

	public string ClanNameMax20{
		get { return (string)Language.listId["id2026"];}
	}

	public string SubTab_Inbox{
		get { return (string)Language.listId["id2057"];}
	}

	public string WithdrawRequest{
		get { return (string)Language.listId["id2064"];}
	}

	public string Power{
		get { return (string)Language.listId["id2036"];}
	}
}
