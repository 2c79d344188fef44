/*
 * Builds the same five lazily cached unit text lists as XUnits_1, under the same property names,
 * from a different set of keys. Each getter returns its field when it is set and otherwise creates
 * a JSONArray, fills it with Language.AddRange from a comma-separated key string, stores it and
 * returns it. Every string again holds 31 keys, so the lists have equal lengths among themselves
 * and with those of XUnits_1.
 */
using SimpleJson;

public class XUnits_2
{
	/// <summary>
	/// Each of the five fields stays null until its own getter is read, so a list that is never
	/// read is never built.
	/// </summary>
	private JSONArray _Name;

	private JSONArray _Description_full;

	private JSONArray _Short_Model;

	private JSONArray _Description_short;

	private JSONArray _Short_Name;

	public JSONArray Name
	{
		get
		{
			if(_Name != null){
				return _Name;
			}
			_Name = new JSONArray();
			Language.AddRange(_Name, "id410,id411,id412,id413,id414,id415,id416,id417,id418,id419,id420,id421,id422,id423,id424,id425,id426,id427,id428,id429,id430,id431,id432,id433,id434,id435,id436,id437,id438,id439,id440");
			return _Name;
		}
	}

	public JSONArray Description_full
	{
		get
		{
			if(_Description_full != null){
				return _Description_full;
			}
			_Description_full = new JSONArray();
			// 28 keys from id472 to id499 plus id874 to id876, making 31 like the other lists.
			Language.AddRange(_Description_full, "id472,id473,id474,id475,id476,id477,id478,id479,id480,id481,id482,id483,id484,id485,id486,id487,id488,id489,id490,id491,id492,id493,id494,id495,id496,id497,id498,id499,id874,id875,id876");
			return _Description_full;
		}
	}

	public JSONArray Short_Model
	{
		get
		{
			if(_Short_Model != null){
				return _Short_Model;
			}
			_Short_Model = new JSONArray();
			Language.AddRange(_Short_Model, "id3653,id3654,id3655,id3656,id3657,id3658,id3659,id3660,id3661,id3662,id3663,id3664,id3665,id3666,id3667,id3668,id3669,id3670,id3671,id3672,id3673,id3674,id3675,id3676,id3677,id4167,id4168,id4169,id4170,id4171,id4172");
			return _Short_Model;
		}
	}

	public JSONArray Description_short
	{
		get
		{
			if(_Description_short != null){
				return _Description_short;
			}
			_Description_short = new JSONArray();
			Language.AddRange(_Description_short, "id441,id442,id443,id444,id445,id446,id447,id448,id449,id450,id451,id452,id453,id454,id455,id456,id457,id458,id459,id460,id461,id462,id463,id464,id465,id466,id467,id468,id469,id470,id471");
			return _Description_short;
		}
	}

	public JSONArray Short_Name
	{
		get
		{
			if(_Short_Name != null){
				return _Short_Name;
			}
			_Short_Name = new JSONArray();
			Language.AddRange(_Short_Name, "id3678,id3679,id3680,id3681,id3682,id3683,id3684,id3685,id3686,id3687,id3688,id3689,id3690,id3691,id3692,id3693,id3694,id3695,id3696,id3697,id3698,id3699,id3700,id3701,id3702,id4173,id4174,id4175,id4176,id4177,id4178");
			return _Short_Name;
		}
	}
}
