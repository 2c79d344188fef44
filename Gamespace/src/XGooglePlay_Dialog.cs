/// <summary>
/// Gives named access to one dialog's text. Each string property indexes Language.listId by a fixed
/// key on every read, so it reflects the table's contents at that moment. Achievements_Name is
/// different: it builds a SimpleJson.JSONArray through Language.AddRange once, then keeps returning
/// that stored object.
/// </summary>
public class XGooglePlay_Dialog{
	/// <summary>
	/// Cache behind Achievements_Name. It is null until the first read, and nothing in the class
	/// clears it afterwards.
	/// </summary>
	SimpleJson.JSONArray _Achievements_Name;

	public string ConnectionStatus {get{return (string)Language.listId["id7533"];
}}

	public string PlayerNoConnectedToGP_Text {get{return (string)Language.listId["id7534"];
}}

	public string PlayerGotAchievment {get{return (string)Language.listId["id7529"];
}}

	public SimpleJson.JSONArray Achievements_Name {
		get {
			// A non-null cache returns at once, so Language.AddRange runs at most once per
			// instance and later reads get the same object.
			if(_Achievements_Name!=null)
				return _Achievements_Name;
			
			_Achievements_Name = new SimpleJson.JSONArray();
			// The 101 keys run without a gap from id7591 to id7691. They are well clear of the
			// string properties' keys, id7528 to id7537 and id7704.
			Language.AddRange(_Achievements_Name, "id7591,id7592,id7593,id7594,id7595,id7596,id7597,id7598,id7599,id7600,id7601,id7602,id7603,id7604,id7605,id7606,id7607,id7608,id7609,id7610,id7611,id7612,id7613,id7614,id7615,id7616,id7617,id7618,id7619,id7620,id7621,id7622,id7623,id7624,id7625,id7626,id7627,id7628,id7629,id7630,id7631,id7632,id7633,id7634,id7635,id7636,id7637,id7638,id7639,id7640,id7641,id7642,id7643,id7644,id7645,id7646,id7647,id7648,id7649,id7650,id7651,id7652,id7653,id7654,id7655,id7656,id7657,id7658,id7659,id7660,id7661,id7662,id7663,id7664,id7665,id7666,id7667,id7668,id7669,id7670,id7671,id7672,id7673,id7674,id7675,id7676,id7677,id7678,id7679,id7680,id7681,id7682,id7683,id7684,id7685,id7686,id7687,id7688,id7689,id7690,id7691");
            return _Achievements_Name;
		}
	}

	public string ConnectToGP_Text {get{return (string)Language.listId["id7530"];
}}

	public string ConnectBtn {get{return (string)Language.listId["id7531"];
}}

	public string MenuNameIcon {get{return (string)Language.listId["id7537"];
}}

	public string NoConnectionStatus {get{return (string)Language.listId["id7532"];
}}

	public string IfYouDisconnectGPSYouNotBeAbleToShareYourAchievementsWithFriends {get{return (string)Language.listId["id7704"];
}}

	public string PlayerConnectToGP_Text {get{return (string)Language.listId["id7535"];
}}

	public string ErrorConnection_Text {get{return (string)Language.listId["id7536"];
}}

	public string WinName {get{return (string)Language.listId["id7528"];
}}
}
