/*
 * Provides the text for a ranking dialog. Most properties are strings fetched from Language.listId
 * on every read. Three JSONArrays, Periods, RatingType_Zero and RatingType, are each created on
 * first read, filled through Language.AddRange from a comma-separated id list, and kept in a
 * private field. Each array is built at most once per instance, because its getter returns the
 * cached field whenever that field is non-null.
 */
using SimpleJson;
public class XRanking_Dialog
{
	/// <summary>
	/// The three cache fields are independent: reading one array never builds the others.
	/// </summary>
	private JSONArray _Periods;

	private JSONArray _RatingType_Zero;

	private JSONArray _RatingType;

	public string Connected_Win_Name_RankingPeriod
	{
		get
		{
			return (string)Language.listId["id7692"];
		}
	}

	public string MainRanking
	{
		get
		{
			return (string)Language.listId["id7546"];
		}
	}

	public string TownBtnName
	{
		get
		{
			return (string)Language.listId["id748"];
		}
	}

	public string Kingdom
	{
		get
		{
			return (string)Language.listId["id6385"];
		}
	}

	public string ForRequestNNoClansFound
	{
		get
		{
			return (string)Language.listId["id7719"];
		}
	}

	public string Connected_Win_Name_RankingCategory
	{
		get
		{
			return (string)Language.listId["id7549"];
		}
	}

	public JSONArray Periods
	{
		get
		{
			if (_Periods != null)
			{
				return _Periods;
			}
			_Periods = new JSONArray();
			// Four ids, id7550 through id7553, listed in ascending order.
			Language.AddRange(_Periods, "id7550,id7551,id7552,id7553");
			return _Periods;
		}
	}

	public JSONArray RatingType_Zero
	{
		get
		{
			if (_RatingType_Zero != null)
			{
				return _RatingType_Zero;
			}
			_RatingType_Zero = new JSONArray();
			// Six ids, id7693 through id7698; RatingType also passes six (id7554 through id7559),
			// so the two rating id lists match in length.
			Language.AddRange(_RatingType_Zero, "id7693,id7694,id7695,id7696,id7697,id7698");
			return _RatingType_Zero;
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id6381"];
		}
	}

	public string Tab_Mine
	{
		get
		{
			return (string)Language.listId["id6384"];
		}
	}

	public string InThisSectionYouCanViewYourPositionInGlobalRankingsForInfluenceOffenseDefenseAndPlunder
	{
		get
		{
			return (string)Language.listId["id7545"];
		}
	}

	public JSONArray RatingType
	{
		get
		{
			if (_RatingType != null)
			{
				return _RatingType;
			}
			_RatingType = new JSONArray();
			Language.AddRange(_RatingType, "id7554,id7555,id7556,id7557,id7558,id7559");
			return _RatingType;
		}
	}

	public string YourPositionInRankingsForSelectedPeriod
	{
		get
		{
			return (string)Language.listId["id7548"];
		}
	}

	public string MinimalCharsForSearch
	{
		get
		{
			// Unlike the arrays, this and the other string properties are not cached, so a change
			// to Language.listId shows up on the next read.
			return (string)Language.listId["id693"];
		}
	}

	public string PositionOfClanInRankingDependsOnNumberOfInfluencePoints
	{
		get
		{
			return (string)Language.listId["id6386"];
		}
	}

	public string Tab_Clans
	{
		get
		{
			return (string)Language.listId["id6383"];
		}
	}

	public string Tab_Jarls
	{
		get
		{
			return (string)Language.listId["id6382"];
		}
	}

	public string OtherRankings
	{
		get
		{
			return (string)Language.listId["id7547"];
		}
	}
}
