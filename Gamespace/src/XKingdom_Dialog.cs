/*
 * Provides the kingdom window texts, covering kingdom search, kingdom data and moving a town, as
 * string getters. Each getter indexes Language.listId with a fixed key on every read. No state is
 * kept, so any instance gives the same results.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class XKingdom_Dialog
{
	public string KingdomsBtn
	{
		get
		{
			return (string)Language.listId["id12140"];
		}
	}

	public string Kingdomm
	{
		get
		{
			return (string)Language.listId["id6071"];
		}
	}

	public string ClanOfKonung
	{
		get
		{
			return (string)Language.listId["id6073"];
		}
	}

	public string YouAreLocatedInThisKingdom
	{
		get
		{
			return (string)Language.listId["id4984"];
		}
	}

	public string EnterNumberOfKingdomFrom1UpTo175
	{
		get
		{
			// Despite the name, this getter only returns text; it does not check any kingdom
			// number.
			return (string)Language.listId["id4988"];
		}
	}

	public string YouEnteredWrongKingdomNumber
	{
		get
		{
			// YouEnteredWrongKingdomNumber (id1809) and EnterKingdomNumber (id1810) use adjacent
			// keys, outside the id4982 to id4989 block that many other texts here use.
			return (string)Language.listId["id1809"];
		}
	}

	public string DateOfFoundation
	{
		get
		{
			return (string)Language.listId["id6072"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id4989"];
		}
	}

	public string Konung
	{
		get
		{
			return (string)Language.listId["id4986"];
		}
	}

	public string AreYouSureYouWantToLeaveClanAndMoveYourTown
	{
		get
		{
			return (string)Language.listId["id6805"];
		}
	}

	public string NumberOfCities
	{
		get
		{
			return (string)Language.listId["id6070"];
		}
	}

	public string Connected_Win_Name_DataOfKingdom
	{
		get
		{
			return (string)Language.listId["id6069"];
		}
	}

	public string NumberOfKingdom
	{
		get
		{
			return (string)Language.listId["id4985"];
		}
	}

	public string JarlsWhoAreMembersOfAClanCannotMoveTheirTownsToAnotherKingdom
	{
		get
		{
			// The two town-moving texts read separate keys: this one id6080, and the clan-leaving
			// question id6805.
			return (string)Language.listId["id6080"];
		}
	}

	public string Connected_Win_Name_NameOfKingdom
	{
		get
		{
			return (string)Language.listId["id4983"];
		}
	}

	public string EnterKingdomNumber
	{
		get
		{
			return (string)Language.listId["id1810"];
		}
	}

	public string NumberOfPlayers
	{
		get
		{
			return (string)Language.listId["id4987"];
		}
	}

	public string Jarls
	{
		get
		{
			return (string)Language.listId["id6074"];
		}
	}

	public string Connected_Win_Name_KingdomSearch
	{
		get
		{
			return (string)Language.listId["id4982"];
		}
	}
}
