/*
 * Holds two lazily built JSONArray lists for researches, Name and Description_tech. Each is
 * created on first read, filled by passing a comma-separated id list to Language.AddRange, and
 * then kept in its private field for the life of the instance.
 */
using System.Collections.Generic;

using UnityEngine;
using SimpleJson;


public class XResearches
{
	private SimpleJson.JSONArray _Name;
	private SimpleJson.JSONArray _Description_tech;

	/// <summary>
	/// The ids form five runs of 34, 29, 12, 25 and 14 (114 in all). Description_tech uses runs of
	/// the same lengths, so position n in one string matches position n in the other; add or remove
	/// ids in both together.
	/// </summary>
	public SimpleJson.JSONArray Name
	{
		get
		{
			// Once the field is non-null, this instance does not call AddRange for it again.
			if (_Name != null)
				return _Name;
			_Name = new SimpleJson.JSONArray();
			Language.AddRange(_Name, "id0,id1,id2,id3,id4,id5,id6,id7,id8,id9,id10,id11,id12,id13,id14,id15,id16,id17,id18,id19,id20,id21,id22,id23,id24,id25,id26,id27,id28,id29,id30,id31,id32,id33,id1217,id1218,id1219,id1220,id1221,id1222,id1223,id1224,id1225,id1226,id1227,id1228,id1229,id1230,id1231,id1232,id1233,id1234,id1235,id1236,id1237,id1238,id1239,id1240,id1241,id1242,id1243,id1244,id1245,id6152,id6153,id6154,id6155,id6156,id6157,id6158,id6159,id6160,id6161,id6162,id6163,id7793,id7794,id7795,id7796,id7797,id7798,id7799,id7800,id7801,id7802,id7803,id7804,id7805,id7806,id7807,id7808,id7809,id7810,id7811,id7812,id7813,id7814,id7815,id7816,id7817,id11891,id11892,id11893,id11894,id11895,id11896,id11897,id11898,id11899,id11900,id11901,id11902,id11903,id11904");
			return _Name;
		}
	}

	public SimpleJson.JSONArray Description_tech
	{
		get
		{
			if (_Description_tech != null)
				return _Description_tech;
			_Description_tech = new SimpleJson.JSONArray();
			Language.AddRange(_Description_tech, "id233,id234,id235,id236,id237,id238,id239,id240,id241,id242,id243,id244,id245,id246,id247,id248,id249,id250,id251,id252,id253,id254,id255,id256,id257,id258,id259,id260,id261,id262,id263,id264,id265,id266,id1246,id1247,id1248,id1249,id1250,id1251,id1252,id1253,id1254,id1255,id1256,id1257,id1258,id1259,id1260,id1261,id1262,id1263,id1264,id1265,id1266,id1267,id1268,id1269,id1270,id1271,id1272,id1273,id1274,id6164,id6165,id6166,id6167,id6168,id6169,id6170,id6171,id6172,id6173,id6174,id6175,id7768,id7769,id7770,id7771,id7772,id7773,id7774,id7775,id7776,id7777,id7778,id7779,id7780,id7781,id7782,id7783,id7784,id7785,id7786,id7787,id7788,id7789,id7790,id7791,id7792,id11905,id11906,id11907,id11908,id11909,id11910,id11911,id11912,id11913,id11914,id11915,id11916,id11917,id11918");
			return _Description_tech;
		}
	}
}
