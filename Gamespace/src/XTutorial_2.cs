/*
 * Mirrors the eight lazily built tutorial lists of XTutorial_1, with the same property names and
 * the same number of keys in each list but a separate set of keys. Each getter returns its cached
 * array when the field is set; otherwise it creates a JSONArray, fills it through
 * Language.AddRange from a comma-separated key string, stores it and returns it. Because the
 * counts match list for list, a step position that exists in one class exists in the other.
 */
using SimpleJson;

public class XTutorial_2
{
	/// <summary>
	/// Starts null; the MarchBoostMarchAndReport getter sets it once to a nine-key list, matching
	/// the nine keys of the same list in XTutorial_1.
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
			// Returning the stored array keeps every reader on one instance; without this each
			// read would build and fill a fresh list.
			if (_MarchBoostMarchAndReport != null)
			{
				return _MarchBoostMarchAndReport;
			}
			_MarchBoostMarchAndReport = new JSONArray();
			Language.AddRange(_MarchBoostMarchAndReport, "id12885,id12886,id12887,id12888,id12889,id12890,id12891,id12892,id12893");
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
			Language.AddRange(_MeetPlayerAndVip, "id12899,id12900,id12901,id12902");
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
			Language.AddRange(_TroopPreparationAndSpeedUp, "id12880,id12881,id12882,id12883,id12884");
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
			Language.AddRange(_WelcomeChoiceFraction, "id12868,id12869");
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
			Language.AddRange(_AmmunitionDepotConstruction, "id12870,id12871,id12872,id12873,id12874");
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
			Language.AddRange(_ConstructConveyorBootCamp, "id12878,id12879");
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
			// Five consecutive keys, id12894 to id12898, the same count as the Report list in
			// XTutorial_1.
			Language.AddRange(_Report, "id12894,id12895,id12896,id12897,id12898");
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
			Language.AddRange(_ConductResearch, "id12875,id12876,id12877");
			return _ConductResearch;
		}
	}
}
