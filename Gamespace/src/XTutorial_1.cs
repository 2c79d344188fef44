/*
 * Holds eight tutorial text lists, each built on first read and reused afterwards. Every getter
 * checks its own private field, and only when it is null creates a JSONArray, passes it to
 * Language.AddRange with a comma-separated string of keys, stores it and returns it. The fields
 * are independent, so reading one list never builds another, and each instance builds its own
 * arrays.
 */
using SimpleJson;

public class XTutorial_1
{
	/// <summary>
	/// Each private field starts null and is set once, by its matching getter, to the array that
	/// all later reads of that property return.
	/// </summary>
	private JSONArray _MarchBoostMarchAndReport;

	private JSONArray _MeetPlayerAndVip;

	private JSONArray _TroopPreparationAndSpeedUp;

	private JSONArray _WelcomeChoiceFraction;

	private JSONArray _AmmunitionDepotConstruction;

	private JSONArray _ConstructConveyorBootCamp;

	private JSONArray _Report;

	private JSONArray _ConductResearch;

	public JSONArray MarchBoostMarchAndReport
	{
		get
		{
			// The null test is what makes the list build once; without it every read would
			// allocate a new array and call AddRange again.
			if (_MarchBoostMarchAndReport != null)
			{
				return _MarchBoostMarchAndReport;
			}
			_MarchBoostMarchAndReport = new JSONArray();
			Language.AddRange(_MarchBoostMarchAndReport, "id2960,id2961,id2962,id2963,id2964,id2965,id2966,id2967,id2968");
			return _MarchBoostMarchAndReport;
		}
	}

	public JSONArray MeetPlayerAndVip
	{
		get
		{
			if (_MeetPlayerAndVip != null)
			{
				return _MeetPlayerAndVip;
			}
			_MeetPlayerAndVip = new JSONArray();
			Language.AddRange(_MeetPlayerAndVip, "id11699,id11700,id11701,id11702");
			return _MeetPlayerAndVip;
		}
	}

	public JSONArray TroopPreparationAndSpeedUp
	{
		get
		{
			if (_TroopPreparationAndSpeedUp != null)
			{
				return _TroopPreparationAndSpeedUp;
			}
			_TroopPreparationAndSpeedUp = new JSONArray();
			Language.AddRange(_TroopPreparationAndSpeedUp, "id2955,id2956,id2957,id2958,id2959");
			return _TroopPreparationAndSpeedUp;
		}
	}

	public JSONArray WelcomeChoiceFraction
	{
		get
		{
			if (_WelcomeChoiceFraction != null)
			{
				return _WelcomeChoiceFraction;
			}
			_WelcomeChoiceFraction = new JSONArray();
			// Holds two keys, id1799 and id1803, which are not adjacent numbers; the list's length
			// comes from the string, not from a key range.
			Language.AddRange(_WelcomeChoiceFraction, "id1799,id1803");
			return _WelcomeChoiceFraction;
		}
	}

	public JSONArray AmmunitionDepotConstruction
	{
		get
		{
			if (_AmmunitionDepotConstruction != null)
			{
				return _AmmunitionDepotConstruction;
			}
			_AmmunitionDepotConstruction = new JSONArray();
			Language.AddRange(_AmmunitionDepotConstruction, "id2924,id2925,id2926,id2928,id2949");
			return _AmmunitionDepotConstruction;
		}
	}

	public JSONArray ConstructConveyorBootCamp
	{
		get
		{
			if (_ConstructConveyorBootCamp != null)
			{
				return _ConstructConveyorBootCamp;
			}
			_ConstructConveyorBootCamp = new JSONArray();
			Language.AddRange(_ConstructConveyorBootCamp, "id2953,id2954");
			return _ConstructConveyorBootCamp;
		}
	}

	public JSONArray Report
	{
		get
		{
			if (_Report != null)
			{
				return _Report;
			}
			_Report = new JSONArray();
			// Mixes keys from distant ranges, id2969 up to id11698, passed in the order written.
			Language.AddRange(_Report, "id2969,id2970,id6380,id11692,id11698");
			return _Report;
		}
	}

	public JSONArray ConductResearch
	{
		get
		{
			if (_ConductResearch != null)
			{
				return _ConductResearch;
			}
			_ConductResearch = new JSONArray();
			Language.AddRange(_ConductResearch, "id2950,id2951,id2952");
			return _ConductResearch;
		}
	}
}
