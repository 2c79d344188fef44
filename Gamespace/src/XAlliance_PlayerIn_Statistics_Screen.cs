/*
 * Provides localized labels for clan statistics. Single labels are looked up in Language.listId on
 * every read. AllianceStatistics builds a JSONArray once from a long key list and caches it. That
 * cached array is the only state, and it is not refreshed if Language.listId changes later.
 */
using UnityEngine;
using SimpleJson;

public class XAlliance_PlayerIn_Statistics_Screen {
	public string RatioKillsDeaths{
		get { return (string)Language.listId["id2092"];}
	}

	public string LostForces{
		get { return (string)Language.listId["id2090"];}
	}

	public string Defeats{
		get { return (string)Language.listId["id2095"];}
	}

	public string Earned{
		get { return (string)Language.listId["id2097"];}
	}

	public string DestroyedForces{
		get { return (string)Language.listId["id2089"];}
	}

	public string RatioWinsDefeats{
		get { return (string)Language.listId["id2096"];}
	}

	public string DestroyedCities{
		get { return (string)Language.listId["id2093"];}
	}

	public string Wins{
		get { return (string)Language.listId["id2094"];}
	}

	public string Win_Name{
		get { return (string)Language.listId["id2088"];}
	}

	public string DestroyedTraps{
		get { return (string)Language.listId["id2091"];}
	}

	/// <summary>
	/// Null until AllianceStatistics is first read; after that it holds the array that every later
	/// read returns.
	/// </summary>
	private JSONArray _AllianceStatistics;

	public JSONArray AllianceStatistics{
		// The first read creates the array, fills it and stores it. Later reads skip the fill
		// entirely, so any change a caller makes to the returned array persists.
		get{if(_AllianceStatistics != null)return _AllianceStatistics;
			_AllianceStatistics = new JSONArray ();
			// The key order in this string is the order passed to Language.AddRange.
			Language.AddRange (_AllianceStatistics, "id5578,id6022,id6023,id6024,id6025,id6026,id6027,id6028,id6029,id6030,id6031,id6032,id6033,id6034,id6035,id6036,id6037,id6038,id6039,id6040,id6041,id6042,id6043,id6044,id6045,id6046,id6047,id6048,id6049,id6050,id6051,id6052,id6053,id6054,id6055,id6056,id6057,id6058,id6059,id6060,id6061,id6062,id6063,id6064,id6065,id6066,id6067,id6068,id8153");
			return _AllianceStatistics;
		}
	}
}
