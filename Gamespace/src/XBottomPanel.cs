/// <summary>
/// Supplies the bottom panel's localized labels. Each property returns Language.listId's string for
/// one fixed key at the moment it is read, with no caching or state.
/// </summary>
public class XBottomPanel
{
	public string Map
	{
		get
		{
			return Language.listId["id1054"];
		}
	}

	public string Alliance
	{
		get
		{
			return Language.listId["id1047"];
		}
	}

	public string Lidar
	{
		get
		{
			return Language.listId["id709"];
		}
	}

	public string ForcesTraining
	{
		get
		{
			return Language.listId["id1046"];
		}
	}

	public string Menu
	{
		get
		{
			return Language.listId["id1075"];
		}
	}

	public string Items
	{
		get
		{
			return Language.listId["id1044"];
		}
	}

	public string Mail
	{
		get
		{
			return Language.listId["id1045"];
		}
	}

	public string City
	{
		get
		{
			return Language.listId["id1073"];
		}
	}
}
