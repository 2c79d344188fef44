/// <summary>
/// Supplies the chat dialog's tab titles, window names and player menu texts. Each is looked up in
/// Language.listId by a fixed key every time its property is read, with no state kept between
/// reads.
/// </summary>
public class XChat_Dialog
{
	public string Tab_All
	{
		get
		{
			return Language.listId["id1077"];
		}
	}

	public string Tab_EnemyKingdom
	{
		get
		{
			return Language.listId["id11659"];
		}
	}

	public string ThisChatIsForAllianceMembersCreateOneOrJoinTheExisting
	{
		get
		{
			return Language.listId["id1078"];
		}
	}

	public string CopyName
	{
		get
		{
			return Language.listId["id2498"];
		}
	}

	public string Tab_Chief
	{
		get
		{
			return Language.listId["id11556"];
		}
	}

	public string ToBlackList
	{
		get
		{
			return Language.listId["id2500"];
		}
	}

	/// <summary>
	/// Alliance (id2497) and Tab_Alliance (id1076) read different keys despite the similar names.
	/// </summary>
	public string Alliance
	{
		get
		{
			return Language.listId["id2497"];
		}
	}

	public string SendMessage
	{
		get
		{
			return Language.listId["id2499"];
		}
	}

	public string Tab_MyKingdom
	{
		get
		{
			return Language.listId["id11658"];
		}
	}

	public string Connected_Win_Name
	{
		get
		{
			return Language.listId["id2496"];
		}
	}

	public string Win_Name
	{
		get
		{
			return Language.listId["id1048"];
		}
	}

	public string Tab_Alliance
	{
		get
		{
			return Language.listId["id1076"];
		}
	}
}
