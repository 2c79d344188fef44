/// <summary>
/// Provides hint text in two forms. Most members are lists: each is created on first read as a
/// SimpleJson.JSONArray, filled through Language.AddRange from a comma-separated key string, and
/// then returned from its field on every later read. The few string members index Language.listId
/// directly on each read. Keys id4312 to id4332 are shared out between both kinds, and each key in
/// that range is used by exactly one member.
/// </summary>
public class XHints{
	/// <summary>
	/// Caches for the list properties. Each stays null until its property is first read and is
	/// never cleared here.
	/// </summary>
	SimpleJson.JSONArray _Hints_Report;
	SimpleJson.JSONArray _Hints_Bank;
	SimpleJson.JSONArray _Hints_WindowsItem;
	SimpleJson.JSONArray _Hints_Friends;
	SimpleJson.JSONArray _Hints_GlobalMap;
	SimpleJson.JSONArray _Hints_KingdomsMap;
	SimpleJson.JSONArray _ReturnTo_List;
	SimpleJson.JSONArray _Hints_CloseMap;
	SimpleJson.JSONArray _Hints_Invaders;
	SimpleJson.JSONArray _Hints_MapCity;
	SimpleJson.JSONArray _ClanCity;

	public SimpleJson.JSONArray Hints_Report {
		get {
			if(_Hints_Report!=null)
				return _Hints_Report;
			
			_Hints_Report = new SimpleJson.JSONArray();
			// Together with MapCity, CloseMap, Bank, GlobalMap, WindowsItem and KingdomsMap, this
			// list covers every key from id12052 to id12121 with no overlap. Report holds the last
			// two keys.
			Language.AddRange(_Hints_Report, "id12120,id12121");
            return _Hints_Report;
		}
	}

	public SimpleJson.JSONArray Hints_Bank {
		get {
			if(_Hints_Bank!=null)
				return _Hints_Bank;
			
			_Hints_Bank = new SimpleJson.JSONArray();
			Language.AddRange(_Hints_Bank, "id12100,id12101,id12102,id12103");
			return _Hints_Bank;
		}
	}

	public string Materials {get{return (string)Language.listId["id4312"];
}}

	public SimpleJson.JSONArray Hints_WindowsItem {
		get {
			if(_Hints_WindowsItem!=null)
				return _Hints_WindowsItem;
			
			_Hints_WindowsItem = new SimpleJson.JSONArray();
			Language.AddRange(_Hints_WindowsItem, "id12115,id12116");
			return _Hints_WindowsItem;
		}
	}

	public SimpleJson.JSONArray Hints_Friends {
		get {
			if(_Hints_Friends!=null)
				return _Hints_Friends;
			
			_Hints_Friends = new SimpleJson.JSONArray();
			Language.AddRange(_Hints_Friends, "id12589,id12590");
			return _Hints_Friends;
		}
	}

	public SimpleJson.JSONArray Hints_GlobalMap {
		get {
			if(_Hints_GlobalMap!=null)
				return _Hints_GlobalMap;
			
			_Hints_GlobalMap = new SimpleJson.JSONArray();
			// 14 keys: id12104 to id12114, then id4322, id4324 and id4325. The id4323 between them
			// belongs to Fusing, which is read as a single string.
			Language.AddRange(_Hints_GlobalMap, "id12104,id12105,id12106,id12107,id12108,id12109,id12110,id12111,id12112,id12113,id12114,id4322,id4324,id4325");
			return _Hints_GlobalMap;
		}
	}

	public SimpleJson.JSONArray Hints_KingdomsMap {
		get {
			if(_Hints_KingdomsMap!=null)
				return _Hints_KingdomsMap;
			
			_Hints_KingdomsMap = new SimpleJson.JSONArray();
			Language.AddRange(_Hints_KingdomsMap, "id12117,id12118,id12119");
			return _Hints_KingdomsMap;
		}
	}

	/// <summary>
	/// id4330 is kept out of ReturnTo_List, whose keys are id4327 to id4332 minus this one, so this
	/// text is read on its own.
	/// </summary>
	public string ReturnTo {get{return (string)Language.listId["id4330"];
}}

	public SimpleJson.JSONArray ReturnTo_List {
		get {
			if(_ReturnTo_List!=null)
				return _ReturnTo_List;
			
			_ReturnTo_List = new SimpleJson.JSONArray();
			Language.AddRange(_ReturnTo_List, "id4327,id4328,id4329,id4331,id4332");
			return _ReturnTo_List;
		}
	}

	public SimpleJson.JSONArray Hints_CloseMap {
		get {
			if(_Hints_CloseMap!=null)
				return _Hints_CloseMap;
			
			_Hints_CloseMap = new SimpleJson.JSONArray();
			Language.AddRange(_Hints_CloseMap, "id12097,id12098,id12099");
			return _Hints_CloseMap;
		}
	}

	public SimpleJson.JSONArray Hints_Invaders {
		get {
			if(_Hints_Invaders!=null)
				return _Hints_Invaders;
			
			_Hints_Invaders = new SimpleJson.JSONArray();
			Language.AddRange(_Hints_Invaders, "id12613,id12614");
			return _Hints_Invaders;
		}
	}

	/// <summary>
	/// id4326 sits just before ReturnTo_List's first key, id4327.
	/// </summary>
	public string ReturnToWithHotKey {get{return (string)Language.listId["id4326"];
}}

	public SimpleJson.JSONArray Hints_MapCity {
		get {
			if(_Hints_MapCity!=null)
				return _Hints_MapCity;
			
			_Hints_MapCity = new SimpleJson.JSONArray();
			// 46 keys: id12052 to id12096, then id4321 as the last entry.
			Language.AddRange(_Hints_MapCity, "id12052,id12053,id12054,id12055,id12056,id12057,id12058,id12059,id12060,id12061,id12062,id12063,id12064,id12065,id12066,id12067,id12068,id12069,id12070,id12071,id12072,id12073,id12074,id12075,id12076,id12077,id12078,id12079,id12080,id12081,id12082,id12083,id12084,id12085,id12086,id12087,id12088,id12089,id12090,id12091,id12092,id12093,id12094,id12095,id12096,id4321");
			return _Hints_MapCity;
		}
	}

	public SimpleJson.JSONArray ClanCity {
		get {
			if(_ClanCity!=null)
				return _ClanCity;
			
			_ClanCity = new SimpleJson.JSONArray();
			// 8 keys, id4313 to id4320. They fall between Materials' id4312 and MapCity's trailing
			// id4321.
			Language.AddRange(_ClanCity, "id4313,id4314,id4315,id4316,id4317,id4318,id4319,id4320");
			return _ClanCity;
		}
	}

	public string Fusing {get{return (string)Language.listId["id4323"];
}}
}
