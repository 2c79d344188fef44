/*
 * Returns the localized title of the sent invitations screen.
 */
using UnityEngine;

public class XAlliance_PlayerIn_SentInvitations_Screen {
	public string Win_Name{
		get { return (string)Language.listId["id2149"];}
	}
}
