/*
 * Gives localized action labels for the menu shown for a clan member, each looked up in
 * Language.listId when read.
 */
using UnityEngine;

public class XAlliance_PlayerIn_PlayerMenu_Screen {
	public string SendResources{
		get { return (string)Language.listId["id2121"];}
	}

	public string SendPresent{
		get { return (string)Language.listId["id2122"];}
	}

	public string SendMessage{
		get { return (string)Language.listId["id2119"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2117"];}
	}

	public string SendReinforcements{
		get { return (string)Language.listId["id2120"];}
	}
}
