/*
 * Provides localized texts for the information dialog about another clan: tab titles, leader,
 * language, type, rating position and the messages shown when no statistics exist. Each getter
 * reads Language.listId on every access and keeps nothing.
 */
using UnityEngine;

public class XAnotherAlliance_Information_Dialog {
	public string Tab_ClanWall{
		get { return (string)Language.listId["id2188"];}
	}

	public string Tab_ClanMembers{
		get { return (string)Language.listId["id2189"];}
	}

	/// <summary>
	/// Opened here reads a different key than Opened on XAlliance_PlayerNotIn_Dialog.
	/// </summary>
	public string Opened{
		get { return (string)Language.listId["id2214"];}
	}

	public string LanguageOfClan{
		get { return (string)Language.listId["id2212"];}
	}

	public string LeaderOfClan{
		get { return (string)Language.listId["id2208"];}
	}

	public string PositionInRating{
		get { return (string)Language.listId["id2213"];}
	}

	/// <summary>
	/// Two different keys cover missing statistics, this one and StatisticsIsAbsent. The caller
	/// decides which one to show.
	/// </summary>
	public string AtThisMomentClanStatisticsIsAbsent{
		get { return (string)Language.listId["id3404"];}
	}

	public string Tab_Info{
		get { return (string)Language.listId["id2186"];}
	}

	public string Tab_Statistics{
		get { return (string)Language.listId["id2187"];}
	}

	public string StatisticsIsAbsent{
		get { return (string)Language.listId["id3460"];}
	}

	public string Power{
		get { return (string)Language.listId["id2209"];}
	}

	public string TypeOfClan{
		get { return (string)Language.listId["id2211"];}
	}

	public string Participants{
		get { return (string)Language.listId["id2210"];}
	}
}
