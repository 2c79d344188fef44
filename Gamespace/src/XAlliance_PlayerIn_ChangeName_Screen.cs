/*
 * Supplies localized texts for the clan rename screen, each fetched from Language.listId by a
 * fixed key and cast to string on every access.
 */
using UnityEngine;

public class XAlliance_PlayerIn_ChangeName_Screen {

	public string WithHelpOfItemChangeClanNameYouCanChangeTagAndClanName{
		get { return (string)Language.listId["id2154"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2150"];}
	}

	public string From3To5Symbols{
		//from 3 to 5
		get { return (string)Language.listId["id2373"];}
	}

	public string TagOfClan{
		get { return (string)Language.listId["id2151"];}
	}

	/// <summary>
	/// This property and to20Symbols read different keys, so their texts can differ.
	/// </summary>
	public string NameOfClanUpTo20Symbols{
		get { return (string)Language.listId["id2153"];}
	}

	public string to20Symbols{
		//to 20 symbols
		get { return (string)Language.listId["id12480"];}
	}
}
