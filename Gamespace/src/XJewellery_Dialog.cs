/*
 * Supplies the jewellery dialog's texts as string getters, each indexing Language.listId with a
 * fixed key on every read. These cover gem and rune inlay, combining, the cache and dismantling.
 * Two lists, StoneClassType and StoneName, are JSON arrays built lazily. The first read creates an
 * empty SimpleJson.JSONArray, stores it in the backing field and hands it with a comma-separated
 * id list to Language.AddRange; later reads return that stored instance. The string getters and
 * the two arrays do not depend on each other and can be read in any order.
 */
using UnityEngine;

public class XJewellery_Dialog
{
	/// <summary>
	/// Null until StoneClassType is first read. Afterwards it holds the one array that was filled,
	/// and no code here resets it.
	/// </summary>
	private SimpleJson.JSONArray _StoneClassType;

	/// <summary>
	/// Follows the same pattern as _StoneClassType and is filled on the first read of StoneName.
	/// </summary>
	private SimpleJson.JSONArray _StoneName;

	public string Dismantle
	{
		get
		{
			return (string)Language.listId["id12644"];
		}
	}

	public string GetStones
	{
		get
		{
			return (string)Language.listId["id8201"];
		}
	}

	public string NotAvailable
	{
		get
		{
			return (string)Language.listId["id8197"];
		}
	}

	public string ProcessCombineGems
	{
		get
		{
			return (string)Language.listId["id8187"];
		}
	}

	public string MaxStoneClassInlay
	{
		get
		{
			return (string)Language.listId["id8213"];
		}
	}

	public string YouCanGetStoneText1
	{
		get
		{
			return (string)Language.listId["id8183"];
		}
	}

	public string RuneInlay
	{
		get
		{
			return (string)Language.listId["id8214"];
		}
	}

	public string CannotUpgradeStoneMaxLevel
	{
		get
		{
			return (string)Language.listId["id8176"];
		}
	}

	public string NotEnoughStoneForUpgrade
	{
		get
		{
			return (string)Language.listId["id8177"];
		}
	}

	public string BtnInsert
	{
		get
		{
			return (string)Language.listId["id8198"];
		}
	}

	public string ResultStoneCombine
	{
		get
		{
			return (string)Language.listId["id8175"];
		}
	}

	public string YouDontHaveAnyGems
	{
		get
		{
			return (string)Language.listId["id8260"];
		}
	}

	public string EquipmentBonus
	{
		get
		{
			return (string)Language.listId["id8200"];
		}
	}

	public string DismantleEquipment
	{
		get
		{
			return (string)Language.listId["id8202"];
		}
	}

	public string MaxStoneClass
	{
		get
		{
			return (string)Language.listId["id8195"];
		}
	}

	public string AmountStoneSlot
	{
		get
		{
			return (string)Language.listId["id8194"];
		}
	}

	public string TabName_Cache
	{
		get
		{
			return (string)Language.listId["id8259"];
		}
	}

	public string StoneInfoCaption
	{
		get
		{
			return (string)Language.listId["id8182"];
		}
	}

	public string RemoveGem
	{
		get
		{
			return (string)Language.listId["id8288"];
		}
	}

	public string StoneInfoBonusStone
	{
		get
		{
			return (string)Language.listId["id8186"];
		}
	}

	public string YouCanGetStoneText2
	{
		get
		{
			return (string)Language.listId["id8184"];
		}
	}

	public string YouCannotImproveLegendaryGemsOrRunes
	{
		get
		{
			// Several related texts sit far from the other keys: this one reads id12048, the two
			// fusing-interrupt texts read id12049 and id12124, GemOrRune reads id12050 and Class
			// reads id12051.
			return (string)Language.listId["id12048"];
		}
	}

	public string JewelleryTab_Info
	{
		get
		{
			return (string)Language.listId["id8212"];
		}
	}

	public string Empty
	{
		get
		{
			return (string)Language.listId["id8196"];
		}
	}

	public string BtnRemove
	{
		get
		{
			// BtnInsert (id8198) and BtnRemove (id8199) are paired captions with neighbouring
			// keys. RemoveGem (id8288) is a different entry.
			return (string)Language.listId["id8199"];
		}
	}

	public string PlayerHas
	{
		get
		{
			return (string)Language.listId["id8192"];
		}
	}

	public string Class
	{
		get
		{
			return (string)Language.listId["id12051"];
		}
	}

	public string TabName_Inlay
	{
		get
		{
			return (string)Language.listId["id8190"];
		}
	}

	public string YouCanGetStoneText3
	{
		get
		{
			// YouCanGetStoneText1, 2 and 3 read the consecutive keys id8183, id8184 and id8185, in
			// that order.
			return (string)Language.listId["id8185"];
		}
	}

	public string CombineStoneForUpgradeClass
	{
		get
		{
			return (string)Language.listId["id8173"];
		}
	}

	public string ClassDiamondKnifeLowerThanGemClass
	{
		get
		{
			return (string)Language.listId["id8293"];
		}
	}

	public string TabInlay_Text
	{
		get
		{
			return (string)Language.listId["id8191"];
		}
	}

	public string ForGetStoneYouMustHaveLevelBuilding
	{
		get
		{
			return (string)Language.listId["id8180"];
		}
	}

	public string StoneInlaySpeed
	{
		get
		{
			return (string)Language.listId["id8215"];
		}
	}

	public string Jewellis
	{
		get
		{
			return (string)Language.listId["id11976"];
		}
	}

	public string TabName_Combine
	{
		get
		{
			return (string)Language.listId["id8172"];
		}
	}

	public string GemOrRune
	{
		get
		{
			return (string)Language.listId["id12050"];
		}
	}

	public string AllowsClearSlotFree
	{
		get
		{
			return (string)Language.listId["id8290"];
		}
	}

	public string IfYouInterruptProcessFusingGemsRunesYouLostSilver
	{
		get
		{
			// This statement (id12049) and its _Question variant (id12124) are separate entries,
			// so rewording one leaves the other unchanged.
			return (string)Language.listId["id12049"];
		}
	}

	public string YouHaveForJewelly
	{
		get
		{
			return (string)Language.listId["id8292"];
		}
	}

	public string StoneForUpgrade
	{
		get
		{
			return (string)Language.listId["id8174"];
		}
	}

	public string CrushGem
	{
		get
		{
			return (string)Language.listId["id8289"];
		}
	}

	public string IfYouInterruptProcessFusingGemsRunesYouLostSilver_Question
	{
		get
		{
			return (string)Language.listId["id12124"];
		}
	}

	public string AttackInvadersOnWorldMap
	{
		get
		{
			return (string)Language.listId["id8301"];
		}
	}

	public string RunningDifferentProcessCombiningStones
	{
		get
		{
			// This key, id4546, lies well below the id8172 to id8301 band that most texts here
			// use, but it is read like the rest.
			return (string)Language.listId["id4546"];
		}
	}

	public SimpleJson.JSONArray StoneClassType
	{
		get
		{
			if ((SimpleJson.JSONNode)this._StoneClassType != (object)null)
			{
				return this._StoneClassType;
			}
			this._StoneClassType = new SimpleJson.JSONArray();
			// Seven ids, id11345 to id11351, listed in ascending order.
			Language.AddRange(this._StoneClassType, "id11345,id11346,id11347,id11348,id11349,id11350,id11351");
			return this._StoneClassType;
		}
	}

	public SimpleJson.JSONArray StoneName
	{
		get
		{
			if ((SimpleJson.JSONNode)this._StoneName != (object)null)
			{
				return this._StoneName;
			}
			this._StoneName = new SimpleJson.JSONArray();
			// The literal is split mid-id at every join: "i" + "d8281" forms id8281 and "id1" +
			// "0950" forms id10950, so every join must stay intact when editing. The list covers
			// id8263 to id8281 and then jumps to the run from id10871 to id11052. That jump is
			// easy to disturb when adding ids.
			Language.AddRange(this._StoneName, "id8263,id8264,id8265,id8266,id8267,id8268,id8269,id8270,id8271,id8272,id8273,id8274,id8275,id8276,id8277,id8278,id8279,id8280,i" + "d8281,id10871,id10872,id10873,id10874,id10875,id10876,id10877,id10878,id10879,id10880,id10881,id10882,id10883,id10884,id10885,id10886,id10887,id10888,id10889" + ",id10890,id10891,id10892,id10893,id10894,id10895,id10896,id10897,id10898,id10899,id10900,id10901,id10902,id10903,id10904,id10905,id10906,id10907,id10908,id10909," + "id10910,id10911,id10912,id10913,id10914,id10915,id10916,id10917,id10918,id10919,id10920,id10921,id10922,id10923,id10924,id10925,id10926,id10927,id10928,id10929,id" + "10930,id10931,id10932,id10933,id10934,id10935,id10936,id10937,id10938,id10939,id10940,id10941,id10942,id10943,id10944,id10945,id10946,id10947,id10948,id10949,id1" + "0950,id10951,id10952,id10953,id10954,id10955,id10956,id10957,id10958,id10959,id10960,id10961,id10962,id10963,id10964,id10965,id10966,id10967,id10968,id10969,id10" + "970,id10971,id10972,id10973,id10974,id10975,id10976,id10977,id10978,id10979,id10980,id10981,id10982,id10983,id10984,id10985,id10986,id10987,id10988,id10989,id10" + "990,id10991,id10992,id10993,id10994,id10995,id10996,id10997,id10998,id10999,id11000,id11001,id11002,id11003,id11004,id11005,id11006,id11007,id11008,id11009,id11" + "010,id11011,id11012,id11013,id11014,id11015,id11016,id11017,id11018,id11019,id11020,id11021,id11022,id11023,id11024,id11025,id11026,id11027,id11028,id11029,id11" + "030,id11031,id11032,id11033,id11034,id11035,id11036,id11037,id11038,id11039,id11040,id11041,id11042,id11043,id11044,id11045,id11046,id11047,id11048,id11049,id11" + "050,id11051,id11052");
			// Returns the stored instance. Later reads get this same reference, so any change a
			// caller makes to it persists.
			return this._StoneName;
		}
	}
}
