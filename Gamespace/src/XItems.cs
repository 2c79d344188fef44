/*
 * Builds two JSON arrays, Name and Description_tech, lazily from fixed id lists. On the first
 * read, a getter creates an empty SimpleJson.JSONArray and stores it in its backing field. It then
 * passes that field and a comma-separated id list to Language.AddRange, and every later read
 * returns the same stored instance. Because the instance is shared, anything a caller adds to or
 * removes from the returned array is seen by all later readers. The two arrays are filled
 * independently, so reading one does not build the other.
 */
using UnityEngine;

public class XItems
{
	/// <summary>
	/// Stays null until Name is first read. No code here resets it afterwards, so the id list below
	/// is handed to Language.AddRange at most once per instance.
	/// </summary>
	private SimpleJson.JSONArray _Name;

	/// <summary>
	/// Follows the same lazy pattern as _Name: it stays null until Description_tech is first read
	/// and then keeps holding that one array.
	/// </summary>
	private SimpleJson.JSONArray _Description_tech;

	public SimpleJson.JSONArray Name
	{
		get
		{
			if ((SimpleJson.JSONNode)this._Name != (object)null)
			{
				return this._Name;
			}
			this._Name = new SimpleJson.JSONArray();
			// The id list is written as two concatenated literals, which the compiler joins into
			// one constant string before Language.AddRange receives it. The ids are not in numeric
			// order (id2022 follows id164, id1721 follows id3029, id690 follows id11951), so
			// sorting them would change the sequence AddRange receives.
			Language.AddRange(this._Name, "id34,id35,id36,id37,id38,id39,id40,id41,id42,id43,id44,id45,id46,id47,id48,id49," + "id50,id51,id52,id53,id89,id90,id91,id92,id93,id94,id95,id96,id97,id98,id99,id100,id101,id102,id103,id104,id105,id106,id107,id108,id109,id110,id111,id112,id113,id114,id115,id116,id117,id118,id119,id120,id121,id122,id123,id124,id125,id126,id127,id128,id129,id130,id131,id132,id133,id134,id135,id136,id137,id138,id139,id140,id141,id142,id143,id144,id145,id146,id147,id148,id149,id150,id151,id152,id153,id154,id155,id156,id157,id158,id159,id160,id161,id162,id163,id164,id2022,id2190,id2515,id2516,id2517,id2518,id2979,id2980,id2981,id2982,id2983,id2984,id2985,id2986,id2987,id2988,id2989,id2990,id2991,id2992,id2993,id2994,id2995,id2996,id2997,id2998,id2999,id3000,id3001,id3002,id3003,id3004,id3005,id3006,id3007,id3008,id3009,id3010,id3011,id3012,id3013,id3014,id3015,id3016,id3017,id3018,id3019,id3020,id3021,id3022,id3023,id3024,id3025,id3026,id3027,id3028,id3029,id1721,id1722,id1723,id1759,id1760,id1761,id1762,id1763,id1764,id1765,id1766,id1767,id1768,id1827,id1828,id1829,id1830,id1831,id1832,id6127,id6128,id7819,id7820,id7821,id7822,id7823,id7824,id8095,id8096,id8097,id8362,id8363,id8364,id8365,id8366,id8367,id11337,id11338,id11339,id11340,id11371,id11372,id11373,id11374,id11375,id11376,id11377,id11378,id11379,id11380,id11381,id11382,id11383,id11384,id11385,id11386,id11387,id11388,id11600,id11601,id11863,id11865,id11866,id11867,id11868,id11935,id11936,id11937,id11938,id11939,id11940,id11941,id11950,id11951,id690,id3523,id3524,id3525,id3526,id3527,id3528,id3529,id3530,id3531,id3532,id3533,id3534,id3535,id3536,id3537,id3538,id3539,id3540,id3541,id3542,id3543,id3544,id3545,id3546,id4271,id4272,id4273,id4274,id4275,id4276,id4277,id4278,id4279,id4280,id4281,id4282,id4283,id4284,id4285,id4286,id4287,id4288,id4289,id4290,id4291,id4292,id4293,id4294,id4295,id4816,id4817,id4818,id4819,id4820,id4821,id4822,id4823,id4850,id4851,id4852,id4853,id4854,id4855,id4856,id4857,id4858,id4859,id4860,id4861,id4862,id4863,id4864,id4865,id4866,id4867,id4868,id4869,id4870,id4871,id4872,id4873,id4874,id4875,id4876,id4877,id4878,id4879,id4880,id4881,id4882,id4883,id4884,id4885,id4886,id4887,id4888,id4889,id4890,id4891,id4892,id4893,id4894,id4895,id4896,id4897,id4898,id4899,id4900,id4901,id4902,id4903,id4904");
			// Returns the freshly filled array. This same reference is what later reads get from
			// the null check above.
			return this._Name;
		}
	}

	public SimpleJson.JSONArray Description_tech
	{
		get
		{
			if ((SimpleJson.JSONNode)this._Description_tech != (object)null)
			{
				return this._Description_tech;
			}
			this._Description_tech = new SimpleJson.JSONArray();
			// The literal is cut mid-id at many joins: "id3" + "07" forms id307 and "id1134" +
			// "1,id11342" forms id11341. Check the join on both sides before editing or trimming
			// any piece on its own.
			Language.AddRange(this._Description_tech, "id290,id291,id292,id293,id294,id295,id296,id297,id298,id299,id300,id301,id302,id303,id304,id305,id306,id3" + "07,id308,id309,id310,id311,id312,id313,id314,id315,id316,id317,id318,id319,id320,id321,id322,id323,id324,id325,id326,id327,id328,id329,id330,id331,id332,id333,id33" + "4,id335,id336,id337,id338,id339,id340,id341,id342,id343,id344,id345,id346,id347,id348,id349,id350,id351,id352,id353,id354,id355,id356,id357,id358,id359,id360,id36" + "1,id362,id363,id364,id365,id366,id367,id368,id369,id370,id371,id372,id373,id374,id375,id376,id377,id378,id379,id380,id381,id382,id383,id384,id385,id2023,id2191,i" + "d2519,id2520,id2521,id2522,id3030,id3031,id3032,id3033,id3034,id3035,id3036,id3037,id3038,id3039,id3040,id3041,id3042,id3043,id3044,id3045,id3046,id3047,id3048,i" + "d3049,id3050,id3051,id3052,id3053,id3054,id3055,id3056,id3057,id3058,id3059,id3060,id3061,id3062,id3063,id3064,id3065,id3066,id3067,id3068,id3069,id3070,id3071,i" + "d3072,id3073,id3074,id3075,id3076,id3077,id3078,id3079,id3080,id1724,id1725,id1726,id1749,id1750,id1751,id1752,id1753,id1754,id1755,id1756,id1757,id1758,id1833,i" + "d1834,id1835,id1836,id1837,id1838,id6129,id6130,id7825,id7826,id7827,id7828,id7829,id7830,id8098,id8099,id8100,id8368,id8369,id8370,id8371,id8372,id8373,id1134" + "1,id11342,id11343,id11344,id11389,id11390,id11391,id11392,id11393,id11394,id11395,id11396,id11397,id11398,id11399,id11400,id11401,id11402,id11403,id11404,id1140" + "5,id11406,id11602,id11603,id11864,id11869,id11870,id11871,id11872,id11942,id11943,id11944,id11945,id11946,id11947,id11948,id11949,id11952,id689,id3499,id3500,id" + "3501,id3502,id3503,id3504,id3505,id3506,id3507,id3508,id3509,id3510,id3511,id3512,id3513,id3514,id3515,id3516,id3517,id3518,id3519,id3520,id3521,id3522,id4249,i" + "d4250,id4251,id4252,id4253,id4254,id4255,id4256,id4257,id4258,id4259,id4260,id4261,id4262,id4263,id4264,id4265,id4266,id4267,id4268,id4269,id4270,id4296,id4297,i" + "d4298,id4824,id4825,id4826,id4827,id4828,id4829,id4830,id4831,id4905,id4906,id4907,id4908,id4909,id4910,id4911,id4912,id4913,id4914,id4915,id4916,id4917,id4918,i" + "d4919,id4920,id4921,id4922,id4923,id4924,id4925,id4926,id4927,id4928,id4929,id4930,id4931,id4932,id4933,id4934,id4935,id4936,id4937,id4938,id4939,id4940,id4941,i" + "d4942,id4943,id4944,id4945,id4946,id4947,id4948,id4949,id4950,id4951,id4952,id4953,id4954,id4955,id4956,id4957,id4958,id4959");
			return this._Description_tech;
		}
	}
}
