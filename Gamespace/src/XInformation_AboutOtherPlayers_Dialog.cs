/// <summary>
/// Gives named access to the text for one dialog. Every string property indexes Language.listId
/// with a fixed key on each read and keeps nothing. Statistics_List is built once as a
/// SimpleJson.JSONArray through Language.AddRange and then returned from its field. Most string
/// keys lie in id2166 to id2207 but are declared out of key order, so related texts are found by
/// key, not by position.
/// </summary>
public class XInformation_AboutOtherPlayers_Dialog{
	/// <summary>
	/// Cache for Statistics_List. It is null until the first read and never cleared by this class.
	/// </summary>
	SimpleJson.JSONArray _Statistics_List;

	public string UnsuccessfulAttacks {get{return (string)Language.listId["id2179"];
}}

	public string Tab_Hero {get{return (string)Language.listId["id2167"];
}}

	/// <summary>
	/// The six Slot_ properties take id2202 to id2207 in the order Decoration1, Decoration2,
	/// Helmet, Armor, Weapon, Boots, which differs from their declaration order.
	/// </summary>
	public string Slot_Decoration2 {get{return (string)Language.listId["id2203"];
}}

	public string PositionsInRankings {get{return (string)Language.listId["id2180"];
}}

	public string Tab_Mail {get{return (string)Language.listId["id2168"];
}}

	public string Name {get{return (string)Language.listId["id2193"];
}}

	/// <summary>
	/// The blocking texts use id2196 to id2201: BlockPlayer, its explanation, its confirmation,
	/// then DeblockPlayer, its explanation and its confirmation.
	/// </summary>
	public string YouSureYouWantToBlockThisPlayer {get{return (string)Language.listId["id2198"];
}}

	public string Power {get{return (string)Language.listId["id2173"];
}}

	/// <summary>
	/// Misc (id1771) and Miscellanea (id2185) are separate keys and can hold different text.
	/// StatisticsOfBattles uses the neighbouring id1770.
	/// </summary>
	public string Misc {get{return (string)Language.listId["id1771"];
}}

	public string VipStatus {get{return (string)Language.listId["id2174"];
}}

	public string BlockPlayer {get{return (string)Language.listId["id2196"];
}}

	public string Slot_Armor {get{return (string)Language.listId["id2205"];
}}

	public string SuccessfulAttacks {get{return (string)Language.listId["id2178"];
}}

	public string IfYouDeblockPlayerYouWillSeeHisMessagesAgainInChatAndReceiveLettersFromHim {get{return (string)Language.listId["id2200"];
}}

	public string AddContact {get{return (string)Language.listId["id2170"];
}}

	public string BlockedPlayerWontSendYouLettersAndYouWontSeeHisChatMessages {get{return (string)Language.listId["id2197"];
}}

	public string Slot_Weapon {get{return (string)Language.listId["id2206"];
}}

	public string StatisticsOfBattles {get{return (string)Language.listId["id1770"];
}}

	public string Defeats {get{return (string)Language.listId["id2177"];
}}

	public string City {get{return (string)Language.listId["id2171"];
}}

	/// <summary>
	/// MainBlockStats, BattleBlockStats and ArmyBlockStats take id7707, id7708 and id7709 in that
	/// order.
	/// </summary>
	public string BattleBlockStats {get{return (string)Language.listId["id7708"];
}}

	public string PositionsInRankings_Power {get{return (string)Language.listId["id2181"];
}}

	public string DeblockPlayer {get{return (string)Language.listId["id2199"];
}}

	public string Miscellanea {get{return (string)Language.listId["id2185"];
}}

	public string DestroyedForces {get{return (string)Language.listId["id2182"];
}}

	public string RatioKillsDeaths {get{return (string)Language.listId["id2183"];
}}

	/// <summary>
	/// Statistics (id2175) starts a run through id2185 with one key each for Wins, Defeats, the two
	/// attack counts, the two ranking texts, DestroyedForces, the two ratios and Miscellanea.
	/// </summary>
	public string Statistics {get{return (string)Language.listId["id2175"];
}}

	public string YouSureYouWantToDeblockThisPlayer {get{return (string)Language.listId["id2201"];
}}

	public string MainBlockStats {get{return (string)Language.listId["id7707"];
}}

	public string Alliance {get{return (string)Language.listId["id2172"];
}}

	public string CommentContact {get{return (string)Language.listId["id2194"];
}}

	/// <summary>
	/// Tab_Player, Tab_Hero and Tab_Mail take id2166, id2167 and id2168. AddContact follows at
	/// id2170, and City, Alliance, Power and VipStatus at id2171 to id2174.
	/// </summary>
	public string Tab_Player {get{return (string)Language.listId["id2166"];
}}

	public string Slot_Helmet {get{return (string)Language.listId["id2204"];
}}

	public string ArmyBlockStats {get{return (string)Language.listId["id7709"];
}}

	public SimpleJson.JSONArray Statistics_List {
		get {
			if(_Statistics_List!=null)
				return _Statistics_List;
			
			_Statistics_List = new SimpleJson.JSONArray();
			// 176 keys. The first 168 run unbroken from id5344 to id5511. Positions 169 to 176
			// come from id8118 and id8154 to id8160, outside that run.
			Language.AddRange(_Statistics_List, "id5344,id5345,id5346,id5347,id5348,id5349,id5350,id5351,id5352,id5353,id5354,id5355,id5356,id5357,id5358,id5359,id5360,id5361,id5362,id5363,id5364,id5365,id5366,id5367,id5368,id5369,id5370,id5371,id5372,id5373,id5374,id5375,id5376,id5377,id5378,id5379,id5380,id5381,id5382,id5383,id5384,id5385,id5386,id5387,id5388,id5389,id5390,id5391,id5392,id5393,id5394,id5395,id5396,id5397,id5398,id5399,id5400,id5401,id5402,id5403,id5404,id5405,id5406,id5407,id5408,id5409,id5410,id5411,id5412,id5413,id5414,id5415,id5416,id5417,id5418,id5419,id5420,id5421,id5422,id5423,id5424,id5425,id5426,id5427,id5428,id5429,id5430,id5431,id5432,id5433,id5434,id5435,id5436,id5437,id5438,id5439,id5440,id5441,id5442,id5443,id5444,id5445,id5446,id5447,id5448,id5449,id5450,id5451,id5452,id5453,id5454,id5455,id5456,id5457,id5458,id5459,id5460,id5461,id5462,id5463,id5464,id5465,id5466,id5467,id5468,id5469,id5470,id5471,id5472,id5473,id5474,id5475,id5476,id5477,id5478,id5479,id5480,id5481,id5482,id5483,id5484,id5485,id5486,id5487,id5488,id5489,id5490,id5491,id5492,id5493,id5494,id5495,id5496,id5497,id5498,id5499,id5500,id5501,id5502,id5503,id5504,id5505,id5506,id5507,id5508,id5509,id5510,id5511,id8118,id8154,id8155,id8156,id8157,id8158,id8159,id8160");
			return _Statistics_List;
		}
	}

	public string RatioWinsDefeats {get{return (string)Language.listId["id2184"];
}}

	public string Wins {get{return (string)Language.listId["id2176"];
}}

	public string Slot_Boots {get{return (string)Language.listId["id2207"];
}}

	public string Slot_Decoration1 {get{return (string)Language.listId["id2202"];
}}

	/// <summary>
	/// id7722 stands apart from the other keys in this class, the nearest being the stats block
	/// titles at id7707 to id7709.
	/// </summary>
	public string WasInGame {get{return (string)Language.listId["id7722"];
}}
}
