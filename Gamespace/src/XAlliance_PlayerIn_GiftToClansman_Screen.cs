/*
 * Returns two localized texts for the clan gift screen from Language.listId.
 */
using UnityEngine;

public class XAlliance_PlayerIn_GiftToClansman_Screen {
	public string Win_Name{
		get { return (string)Language.listId["id217"];}
	}

	public string GiftForN{
		get { return (string)Language.listId["id218"];}
	}
}
