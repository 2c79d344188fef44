/*
 * Supplies localized labels for the screen that sends one message to every clan member: recipient,
 * subject, body and title. Each label is read from Language.listId on every access.
 */
using UnityEngine;

public class XAlliance_PlayerIn_MessageToAllClanParticipants_Screen {
	public string AllParticipantsOfClan{
		get { return (string)Language.listId["id2113"];}
	}

	/// <summary>
	/// Its key lies in a different id range from the other labels here, but the lookup works the
	/// same way.
	/// </summary>
	public string NoMessagesOnWall {
		get { return (string)Language.listId ["id11368"]; }
	}

	public string Subject{
		get { return (string)Language.listId["id2111"];}
	}

	public string TextOfMessage{
		get { return (string)Language.listId["id2112"];}
	}

	public string ToWhom{
		get { return (string)Language.listId["id2110"];}
	}

	public string SendMessageToAllClanParticipants{
		get { return (string)Language.listId["id2109"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2108"];}
	}
}
