/*
 * Exposes the item store window's texts, including its tab captions, as string getters. Each
 * getter indexes Language.listId with a fixed key on every read; nothing is stored in the
 * instance.
 */
using UnityEngine;

public class XItems_Store_Dialog
{
	public string YouDontHaveItemsOfThisCategory
	{
		get
		{
			return (string)Language.listId["id659"];
		}
	}

	public string YouCantUseFromStore
	{
		get
		{
			return (string)Language.listId["id921"];
		}
	}

	public string Tab_Treasure
	{
		get
		{
			return (string)Language.listId["id870"];
		}
	}

	public string Tab_Resource
	{
		get
		{
			return (string)Language.listId["id867"];
		}
	}

	public string Connected_Win_Name_Prophet
	{
		get
		{
			// The two Connected_Win_Name texts read id1846 and id1845, the reverse of their
			// declaration order.
			return (string)Language.listId["id1846"];
		}
	}

	public string Connected_Win_Name_SecondConstructor
	{
		get
		{
			return (string)Language.listId["id1845"];
		}
	}

	public string WindowName
	{
		get
		{
			return (string)Language.listId["id863"];
		}
	}

	public string Tab_Military
	{
		get
		{
			return (string)Language.listId["id869"];
		}
	}

	public string Tab_ItemsStore
	{
		get
		{
			return (string)Language.listId["id864"];
		}
	}

	public string Tab_Bonus
	{
		get
		{
			return (string)Language.listId["id866"];
		}
	}

	public string PlayerHas
	{
		get
		{
			return (string)Language.listId["id945"];
		}
	}

	/// <summary>
	/// PlayerHas (id945) and PlayerHas2 (id6390) are separate entries, so the two can carry
	/// different wording.
	/// </summary>
	public string PlayerHas2
	{
		get
		{
			return (string)Language.listId["id6390"];
		}
	}

	public string Tab_Boost
	{
		get
		{
			return (string)Language.listId["id868"];
		}
	}

	public string Tab_MyItems
	{
		get
		{
			return (string)Language.listId["id865"];
		}
	}
}
