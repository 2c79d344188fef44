/// <summary>
/// Returns the chest dialog's texts, each fetched from Language.listId by a fixed key whenever its
/// property is read.
/// </summary>
public class XChest_Dialog
{
	public string YouFoundHiddenGift
	{
		get
		{
			return Language.listId["id1164"];
		}
	}

	public string Congratulations
	{
		get
		{
			return Language.listId["id1163"];
		}
	}

	public string Reward
	{
		get
		{
			return Language.listId["id1816"];
		}
	}

	public string Win_Name
	{
		get
		{
			return Language.listId["id1814"];
		}
	}

	public string ChestCanBeOpenedIn
	{
		get
		{
			return Language.listId["id1815"];
		}
	}
}
