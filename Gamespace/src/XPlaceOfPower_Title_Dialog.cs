/*
 * Exposes a dialog's text as read-only properties. Each string property looks up a fixed id in
 * Language.listId on every read and casts the result to string. The two JSONArray properties,
 * Titles_Name and Titles_Description, work differently: on first read each creates an array, hands
 * it with a comma-separated id list to Language.AddRange, and caches it in a private field.
 * Language.listId must already hold the ids before any read, and a cached array stays as first
 * built even if the language table changes later.
 */
using System.Collections.Generic;
using SimpleJson;
public class XPlaceOfPower_Title_Dialog
{
	/// <summary>
	/// Cache for Titles_Name; it stays null until that getter first runs, then holds the same array
	/// for the life of this instance.
	/// </summary>
	private JSONArray _Titles_Name;

	private JSONArray _Titles_Description;

	public string GivenTo
	{
		get
		{
			// The cast throws InvalidCastException if the stored value is not a string; a null
			// value passes through as null.
			return (string)Language.listId["id6409"];
		}
	}

	public string HereAreListedAllTitlesThatKingCanAppointAndJarlsWhichTheyAreAssigned
	{
		get
		{
			return (string)Language.listId["id6407"];
		}
	}

	public string AssignToJarlNTitleN
	{
		get
		{
			return (string)Language.listId["id6345"];
		}
	}

	public string PlaceOfPowerKonung
	{
		get
		{
			return (string)Language.listId["id6403"];
		}
	}

	public JSONArray Titles_Name
	{
		get
		{
			// A non-null field means the array was already built, so returning it skips AddRange;
			// without this check every read would build a new array.
			if (_Titles_Name != null)
			{
				return _Titles_Name;
			}
			_Titles_Name = new JSONArray();
			// 17 consecutive ids, id6346 through id6362; Titles_Description passes the same count
			// (id6363 through id6379), so the two id lists have equal length.
			Language.AddRange(_Titles_Name, "id6346,id6347,id6348,id6349,id6350,id6351,id6352,id6353,id6354,id6355,id6356,id6357,id6358,id6359,id6360,id6361,id6362");
			return _Titles_Name;
		}
	}

	public string YouHaveAlreadyAssignedAllAvailableTitles
	{
		get
		{
			return (string)Language.listId["id6398"];
		}
	}

	public string AllOfYourClansmensTroopsGuardingPlaceOfPowerAreShownHere
	{
		get
		{
			return (string)Language.listId["id6415"];
		}
	}

	public string NumberOfScouts
	{
		get
		{
			return (string)Language.listId["id6414"];
		}
	}

	public string Connected_Win_Name_AssignTitle
	{
		get
		{
			return (string)Language.listId["id6344"];
		}
	}

	public string TitleNotGiven
	{
		get
		{
			return (string)Language.listId["id6410"];
		}
	}

	public string TotalTroopsGuardingPlaceOfPower
	{
		get
		{
			return (string)Language.listId["id6412"];
		}
	}

	public string RewardPlacePower
	{
		get
		{
			return (string)Language.listId["id6400"];
		}
	}

	public string PlaceOfPowerStatus
	{
		get
		{
			return (string)Language.listId["id6404"];
		}
	}

	public string ItIistsAllAvailableTitlesThatYouCanAssignToSelectedJarl
	{
		get
		{
			return (string)Language.listId["id6397"];
		}
	}

	public string NumberOfTroops
	{
		get
		{
			return (string)Language.listId["id6413"];
		}
	}

	public string ForSuccessfulOwnershipOfPlacesOfPowerForADayYouGetAReward
	{
		get
		{
			return (string)Language.listId["id6401"];
		}
	}

	public string GiveTitle
	{
		get
		{
			return (string)Language.listId["id11885"];
		}
	}

	public string Tab_Title
	{
		get
		{
			return (string)Language.listId["id6406"];
		}
	}

	public string PlaceOfPowerMostImportantLocationInCenterOfEachKingdomLeaderOfAClanThatOwnsAPlaceOfPowerItIsKonung
	{
		get
		{
			return (string)Language.listId["id6405"];
		}
	}

	public string Tab_Troops
	{
		get
		{
			return (string)Language.listId["id6411"];
		}
	}

	public string IfYourPlaceWasCaptureWhenYourReinforceOnMarch
	{
		get
		{
			return (string)Language.listId["id7455"];
		}
	}

	public string PlaceOfPowerOnMap
	{
		get
		{
			return (string)Language.listId["id12643"];
		}
	}

	public string Tab_Info
	{
		get
		{
			return (string)Language.listId["id7454"];
		}
	}

	public JSONArray Titles_Description
	{
		get
		{
			if (_Titles_Description != null)
			{
				return _Titles_Description;
			}
			_Titles_Description = new JSONArray();
			Language.AddRange(_Titles_Description, "id6363,id6364,id6365,id6366,id6367,id6368,id6369,id6370,id6371,id6372,id6373,id6374,id6375,id6376,id6377,id6378,id6379");
			return _Titles_Description;
		}
	}

	public string TotalTroopsHeadcount
	{
		get
		{
			return (string)Language.listId["id6416"];
		}
	}

	public string Duration
	{
		get
		{
			return (string)Language.listId["id6408"];
		}
	}
}
