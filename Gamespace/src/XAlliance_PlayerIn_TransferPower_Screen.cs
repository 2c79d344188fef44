/*
 * Returns localized texts for the screen that hands clan leadership to another member, each read
 * from Language.listId by key.
 */
using UnityEngine;

public class XAlliance_PlayerIn_TransferPower_Screen {
	public string NoPlayerInClan{
		get { return (string)Language.listId["id7747"];}
	}

	public string Position{
		get { return (string)Language.listId["id2160"];}
	}

	public string NoMembersInClan{
		get { return (string)Language.listId["id7745"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2159"];}
	}
}
