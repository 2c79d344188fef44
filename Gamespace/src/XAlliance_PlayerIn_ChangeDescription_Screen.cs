/*
 * Gives two localized texts for the clan description screen, each read fresh from Language.listId.
 */
using UnityEngine;

public class XAlliance_PlayerIn_ChangeDescription_Screen {
	public string Win_Name{
		get { return (string)Language.listId["id2155"];}
	}

	public string DescriptionOfClanUpTo50Symbols{
		get { return (string)Language.listId["id2156"];}
	}
}
