/// <summary>
/// Supplies four lists of skill text. Each list is built on its first read: the property creates a
/// SimpleJson.JSONArray, fills it through Language.AddRange from a comma-separated key string, and
/// stores it in a private field that later reads return. The four key strings are parallel, each
/// holding 78 keys. From position 48 onward, every position in the four lists draws on one block of
/// four consecutive keys, one key per list.
/// </summary>
public class XHero_Skills{
	/// <summary>
	/// Each field starts null and is set once by its matching property. Nothing in the class resets
	/// the fields, so the same arrays are returned for the life of the instance.
	/// </summary>
	SimpleJson.JSONArray _Name_ForSkillTree;
	SimpleJson.JSONArray _Name;
	SimpleJson.JSONArray _Description;
	SimpleJson.JSONArray _Description_short;

	public SimpleJson.JSONArray Name_ForSkillTree {
		get {
			if(_Name_ForSkillTree!=null)
				return _Name_ForSkillTree;
			
			_Name_ForSkillTree = new SimpleJson.JSONArray();
			// The 78 keys are id7457 to id7497, id7754 to id7759, id11706, id11707, then every
			// fourth key from id11712 to id11824 (29 keys).
			Language.AddRange(_Name_ForSkillTree, "id7457,id7458,id7459,id7460,id7461,id7462,id7463,id7464,id7465,id7466,id7467,id7468,id7469,id7470,id7471,id7472,id7473,id7474,id7475,id7476,id7477,id7478,id7479,id7480,id7481,id7482,id7483,id7484,id7485,id7486,id7487,id7488,id7489,id7490,id7491,id7492,id7493,id7494,id7495,id7496,id7497,id7754,id7755,id7756,id7757,id7758,id7759,id11706,id11707,id11712,id11716,id11720,id11724,id11728,id11732,id11736,id11740,id11744,id11748,id11752,id11756,id11760,id11764,id11768,id11772,id11776,id11780,id11784,id11788,id11792,id11796,id11800,id11804,id11808,id11812,id11816,id11820,id11824");
            return _Name_ForSkillTree;
		}
	}

	public SimpleJson.JSONArray Name {
		get {
			if(_Name!=null)
				return _Name;
			
			_Name = new SimpleJson.JSONArray();
			// Worked example: position 50 here is id11711. The same position holds id11712 in
			// Name_ForSkillTree, id11713 in Description and id11714 in Description_short.
			// Inserting a key into one list but not the others misaligns every later position.
			Language.AddRange(_Name, "id565,id566,id567,id568,id569,id570,id571,id572,id573,id574,id575,id576,id577,id578,id579,id580,id581,id582,id583,id584,id585,id586,id587,id588,id589,id590,id591,id592,id593,id594,id595,id3341,id3342,id3343,id3344,id3345,id3346,id3347,id3348,id3349,id3350,id7748,id7749,id7750,id7751,id7752,id7753,id11703,id11708,id11711,id11715,id11719,id11723,id11727,id11731,id11735,id11739,id11743,id11747,id11751,id11755,id11759,id11763,id11767,id11771,id11775,id11779,id11783,id11787,id11791,id11795,id11799,id11803,id11807,id11811,id11815,id11819,id11823");
            return _Name;
		}
	}

	public SimpleJson.JSONArray Description {
		get {
			if(_Description!=null)
				return _Description;
			
			_Description = new SimpleJson.JSONArray();
			// Also 78 keys. Its first 31, id596 to id626, continue straight on from Name's id565
			// to id595.
			Language.AddRange(_Description, "id596,id597,id598,id599,id600,id601,id602,id603,id604,id605,id606,id607,id608,id609,id610,id611,id612,id613,id614,id615,id616,id617,id618,id619,id620,id621,id622,id623,id624,id625,id626,id3351,id3352,id3353,id3354,id3355,id3356,id3357,id3358,id3359,id3360,id7760,id7761,id7762,id7763,id7764,id7765,id11704,id11709,id11713,id11717,id11721,id11725,id11729,id11733,id11737,id11741,id11745,id11749,id11753,id11757,id11761,id11765,id11769,id11773,id11777,id11781,id11785,id11789,id11793,id11797,id11801,id11805,id11809,id11813,id11817,id11821,id11825");
            return _Description;
		}
	}

	public SimpleJson.JSONArray Description_short {
		get {
			if(_Description_short!=null)
				return _Description_short;
			
			_Description_short = new SimpleJson.JSONArray();
			// Also 78 keys, starting with the 41-key run id6176 to id6216, the same length as
			// Name_ForSkillTree's opening run.
			Language.AddRange(_Description_short, "id6176,id6177,id6178,id6179,id6180,id6181,id6182,id6183,id6184,id6185,id6186,id6187,id6188,id6189,id6190,id6191,id6192,id6193,id6194,id6195,id6196,id6197,id6198,id6199,id6200,id6201,id6202,id6203,id6204,id6205,id6206,id6207,id6208,id6209,id6210,id6211,id6212,id6213,id6214,id6215,id6216,id7831,id7832,id7833,id7834,id7835,id7836,id11705,id11710,id11714,id11718,id11722,id11726,id11730,id11734,id11738,id11742,id11746,id11750,id11754,id11758,id11762,id11766,id11770,id11774,id11778,id11782,id11786,id11790,id11794,id11798,id11802,id11806,id11810,id11814,id11818,id11822,id11826");
            return _Description_short;
		}
	}
}
