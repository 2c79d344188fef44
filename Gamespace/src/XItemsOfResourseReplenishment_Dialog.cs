/// <summary>
/// Gives five texts of the resource replenishment window, each read from Language.listId by its
/// fixed key on every access, with no caching and no state.
/// </summary>
public class XItemsOfResourseReplenishment_Dialog
{
	public string PlayerHas
	{
		get
		{
			return (string)Language.listId["id2222"];
		}
	}

	public string NecessaryResources
	{
		get
		{
			return (string)Language.listId["id2223"];
		}
	}

	public string Win_Name_Hero_Energy
	{
		get
		{
			return (string)Language.listId["id7881"];
		}
	}

	public string Win_Name_Materials
	{
		get
		{
			return (string)Language.listId["id7456"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2221"];
		}
	}
}
