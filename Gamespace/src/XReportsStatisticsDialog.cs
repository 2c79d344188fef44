/*
 * Exposes text for a report statistics view. The plain string properties look up one key in
 * Language.listId on every read. Each JSONArray property is built on first read: a new array and a
 * comma-separated id list are handed to Language.AddRange, and the result is kept in the matching
 * private field. Language is touched only inside getters, never at construction, and each new
 * instance builds its own arrays again on first use.
 */
using System.Collections.Generic;

using UnityEngine;
using SimpleJson;


public class XReportsStatisticsDialog
{
	/// <summary>
	/// Backing caches for the lazily built arrays; each stays null until its property is first read
	/// and from then on holds the same object for every later read.
	/// </summary>
	private SimpleJson.JSONArray _BuildingType;
	private SimpleJson.JSONArray _BuildingType_1;
	private SimpleJson.JSONArray _BonusType;
	private SimpleJson.JSONArray _ReportBonusItemType;
	private SimpleJson.JSONArray _BuildingType_2;
	private SimpleJson.JSONArray _heroSkill;
	private SimpleJson.JSONArray _ReportBonusType;
	private SimpleJson.JSONArray _Effect;

	/// <summary>
	/// Nine ids, id12447 to id12455, the same count as BuildingType_1 and BuildingType_2 below,
	/// which use the consecutive runs id4179–id4187 and id4188–id4196.
	/// </summary>
	public SimpleJson.JSONArray BuildingType
	{
		get
		{
			// A null field is the only sign that the array has not been built; it is never reset,
			// so once set, later reads skip AddRange entirely.
			if (_BuildingType != null)
				return _BuildingType;
			// The field is assigned before AddRange runs, so if AddRange throws, the field already
			// holds the new array and later reads return it as is without calling AddRange again.
			_BuildingType = new SimpleJson.JSONArray();
			Language.AddRange(_BuildingType, "id12447,id12448,id12449,id12450,id12451,id12452,id12453,id12454,id12455");
			return _BuildingType;
		}
	}

	public SimpleJson.JSONArray BuildingType_1
	{
		get
		{
			if (_BuildingType_1 != null)
				return _BuildingType_1;
			_BuildingType_1 = new SimpleJson.JSONArray();
			Language.AddRange(_BuildingType_1, "id4179,id4180,id4181,id4182,id4183,id4184,id4185,id4186,id4187");
			return _BuildingType_1;
		}
	}

	/// <summary>
	/// The id list is not one range but four runs in this order: id12280–id12446, id4360–id4379,
	/// id4403–id4452 and id4838–id4844; inserting or removing an id mid-string moves every later id
	/// to a different position in what AddRange receives.
	/// </summary>
	public SimpleJson.JSONArray BonusType
	{
		get
		{
			if (_BonusType != null)
				return _BonusType;
			_BonusType = new SimpleJson.JSONArray();
			Language.AddRange(_BonusType, "id12280,id12281,id12282,id12283,id12284,id12285,id12286,id12287,id12288,id12289,id12290,id12291,id12292,id12293,id12294,id12295,id12296,id12297,id12298,id12299,id12300,id12301,id12302,id12303,id12304,id12305,id12306,id12307,id12308,id12309,id12310,id12311,id12312,id12313,id12314,id12315,id12316,id12317,id12318,id12319,id12320,id12321,id12322,id12323,id12324,id12325,id12326,id12327,id12328,id12329,id12330,id12331,id12332,id12333,id12334,id12335,id12336,id12337,id12338,id12339,id12340,id12341,id12342,id12343,id12344,id12345,id12346,id12347,id12348,id12349,id12350,id12351,id12352,id12353,id12354,id12355,id12356,id12357,id12358,id12359,id12360,id12361,id12362,id12363,id12364,id12365,id12366,id12367,id12368,id12369,id12370,id12371,id12372,id12373,id12374,id12375,id12376,id12377,id12378,id12379,id12380,id12381,id12382,id12383,id12384,id12385,id12386,id12387,id12388,id12389,id12390,id12391,id12392,id12393,id12394,id12395,id12396,id12397,id12398,id12399,id12400,id12401,id12402,id12403,id12404,id12405,id12406,id12407,id12408,id12409,id12410,id12411,id12412,id12413,id12414,id12415,id12416,id12417,id12418,id12419,id12420,id12421,id12422,id12423,id12424,id12425,id12426,id12427,id12428,id12429,id12430,id12431,id12432,id12433,id12434,id12435,id12436,id12437,id12438,id12439,id12440,id12441,id12442,id12443,id12444,id12445,id12446,id4360,id4361,id4362,id4363,id4364,id4365,id4366,id4367,id4368,id4369,id4370,id4371,id4372,id4373,id4374,id4375,id4376,id4377,id4378,id4379,id4403,id4404,id4405,id4406,id4407,id4408,id4409,id4410,id4411,id4412,id4413,id4414,id4415,id4416,id4417,id4418,id4419,id4420,id4421,id4422,id4423,id4424,id4425,id4426,id4427,id4428,id4429,id4430,id4431,id4432,id4433,id4434,id4435,id4436,id4437,id4438,id4439,id4440,id4441,id4442,id4443,id4444,id4445,id4446,id4447,id4448,id4449,id4450,id4451,id4452,id4838,id4839,id4840,id4841,id4842,id4843,id4844");
			return _BonusType;
		}
	}

	/// <summary>
	/// Ten ids: the run id12271–id12279, then id4358, which lies outside that run.
	/// </summary>
	public SimpleJson.JSONArray ReportBonusItemType
	{
		get
		{
			if (_ReportBonusItemType != null)
				return _ReportBonusItemType;
			_ReportBonusItemType = new SimpleJson.JSONArray();
			Language.AddRange(_ReportBonusItemType, "id12271,id12272,id12273,id12274,id12275,id12276,id12277,id12278,id12279,id4358");
			return _ReportBonusItemType;
		}
	}

	public SimpleJson.JSONArray BuildingType_2
	{
		get
		{
			if (_BuildingType_2 != null)
				return _BuildingType_2;
			_BuildingType_2 = new SimpleJson.JSONArray();
			Language.AddRange(_BuildingType_2, "id4188,id4189,id4190,id4191,id4192,id4193,id4194,id4195,id4196");
			return _BuildingType_2;
		}
	}

	/// <summary>
	/// Unlike the arrays, the plain string properties cache nothing: each read indexes
	/// Language.listId again and casts the result to string.
	/// </summary>
	public string Equipment { get { return (string)Language.listId["id12457"]; } }
	public string hintForReport { get { return (string)Language.listId["id12596"]; } }

	/// <summary>
	/// Seventy-seven ids in one unbroken run, id12194 to id12270.
	/// </summary>
	public SimpleJson.JSONArray heroSkill
	{
		get
		{
			if (_heroSkill != null)
				return _heroSkill;
			_heroSkill = new SimpleJson.JSONArray();
			Language.AddRange(_heroSkill, "id12194,id12195,id12196,id12197,id12198,id12199,id12200,id12201,id12202,id12203,id12204,id12205,id12206,id12207,id12208,id12209,id12210,id12211,id12212,id12213,id12214,id12215,id12216,id12217,id12218,id12219,id12220,id12221,id12222,id12223,id12224,id12225,id12226,id12227,id12228,id12229,id12230,id12231,id12232,id12233,id12234,id12235,id12236,id12237,id12238,id12239,id12240,id12241,id12242,id12243,id12244,id12245,id12246,id12247,id12248,id12249,id12250,id12251,id12252,id12253,id12254,id12255,id12256,id12257,id12258,id12259,id12260,id12261,id12262,id12263,id12264,id12265,id12266,id12267,id12268,id12269,id12270");
			return _heroSkill;
		}
	}

	/// <summary>
	/// Equipment, Yours and Opponent read the adjacent keys id12457, id12458 and id12459.
	/// </summary>
	public string Opponent { get { return (string)Language.listId["id12459"]; } }

	/// <summary>
	/// Forty-nine ids: id12153–id12193 (41), followed by id12469–id12476 (8).
	/// </summary>
	public SimpleJson.JSONArray ReportBonusType
	{
		get
		{
			if (_ReportBonusType != null)
				return _ReportBonusType;
			_ReportBonusType = new SimpleJson.JSONArray();
			Language.AddRange(_ReportBonusType, "id12153,id12154,id12155,id12156,id12157,id12158,id12159,id12160,id12161,id12162,id12163,id12164,id12165,id12166,id12167,id12168,id12169,id12170,id12171,id12172,id12173,id12174,id12175,id12176,id12177,id12178,id12179,id12180,id12181,id12182,id12183,id12184,id12185,id12186,id12187,id12188,id12189,id12190,id12191,id12192,id12193,id12469,id12470,id12471,id12472,id12473,id12474,id12475,id12476");
			return _ReportBonusType;
		}
	}

	public string Yours { get { return (string)Language.listId["id12458"]; } }

	/// <summary>
	/// Seventy-five ids in one run, id4735 to id4809.
	/// </summary>
	public SimpleJson.JSONArray Effect
	{
		get
		{
			if (_Effect != null)
				return _Effect;
			_Effect = new SimpleJson.JSONArray();
			Language.AddRange(_Effect, "id4735,id4736,id4737,id4738,id4739,id4740,id4741,id4742,id4743,id4744,id4745,id4746,id4747,id4748,id4749,id4750,id4751,id4752,id4753,id4754,id4755,id4756,id4757,id4758,id4759,id4760,id4761,id4762,id4763,id4764,id4765,id4766,id4767,id4768,id4769,id4770,id4771,id4772,id4773,id4774,id4775,id4776,id4777,id4778,id4779,id4780,id4781,id4782,id4783,id4784,id4785,id4786,id4787,id4788,id4789,id4790,id4791,id4792,id4793,id4794,id4795,id4796,id4797,id4798,id4799,id4800,id4801,id4802,id4803,id4804,id4805,id4806,id4807,id4808,id4809");
			return _Effect;
		}
	}
}
