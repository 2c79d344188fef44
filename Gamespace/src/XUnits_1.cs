/*
 * Builds five unit text lists, each on first read: the getter creates a JSONArray, has
 * Language.AddRange fill it from a comma-separated key string, stores it in its field and returns
 * the stored instance on later reads. Every one of the five strings holds 31 keys, so a unit
 * position in one list has a counterpart in each of the others.
 */
using SimpleJson;

public class XUnits_1
{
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
			Language.AddRange(_Name, "id192,id193,id194,id195,id196,id197,id198,id386,id387,id388,id389,id390,id391,id392,id393,id394,id395,id396,id397,id398,id399,id400,id401,id402,id403,id404,id405,id406,id407,id408,id409");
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
			// 31 keys, id54 through id84, one unbroken run unlike several of the other lists.
			Language.AddRange(_Description_full, "id54,id55,id56,id57,id58,id59,id60,id61,id62,id63,id64,id65,id66,id67,id68,id69,id70,id71,id72,id73,id74,id75,id76,id77,id78,id79,id80,id81,id82,id83,id84");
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
			// 25 keys from id3603 to id3627 followed by six from id4155 to id4160, giving the same
			// 31 as Name.
			Language.AddRange(_Short_Model, "id3603,id3604,id3605,id3606,id3607,id3608,id3609,id3610,id3611,id3612,id3613,id3614,id3615,id3616,id3617,id3618,id3619,id3620,id3621,id3622,id3623,id3624,id3625,id3626,id3627,id4155,id4156,id4157,id4158,id4159,id4160");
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
			// Four keys, id85 to id88, then 27 from id165 to id191, again 31 in all.
			Language.AddRange(_Description_short, "id85,id86,id87,id88,id165,id166,id167,id168,id169,id170,id171,id172,id173,id174,id175,id176,id177,id178,id179,id180,id181,id182,id183,id184,id185,id186,id187,id188,id189,id190,id191");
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
			// 25 keys from id3628 to id3652 plus six from id4161 to id4166, keeping the count at
			// 31 to match Short_Model.
			Language.AddRange(_Short_Name, "id3628,id3629,id3630,id3631,id3632,id3633,id3634,id3635,id3636,id3637,id3638,id3639,id3640,id3641,id3642,id3643,id3644,id3645,id3646,id3647,id3648,id3649,id3650,id3651,id3652,id4161,id4162,id4163,id4164,id4165,id4166");
			return _Short_Name;
		}
	}
}
