/*
 * Supplies text for detailed report dialogs. Dozens of string properties each return the value
 * under a fixed id in Language.listId, read and cast on every access. Eight JSONArray properties
 * each build their array on first access through Language.AddRange and then return that cached
 * instance. The arrays differ only in their id lists, which range from four ids
 * (ActionNotCompleted_Reinforcements) to 167 (BonusesList). Because arrays are cached per instance
 * and strings are not, a language table that changes after an array's first read leaves that array
 * as first built, while the strings follow the change.
 */
using SimpleJson;
public class XReportsMoreDetailed_Dialogs
{
	/// <summary>
	/// One private cache field per JSONArray property; each is null until its getter first runs and
	/// is never reset by the code here.
	/// </summary>
	private JSONArray _ActionNotCompleted_Onslaught;

	private JSONArray _ActionNotCompleted_Reinforcements;

	private JSONArray _HeroMilitaryBonusList;

	private JSONArray _BonusesList;

	private JSONArray _HeroInvadersBonusList;

	private JSONArray _ActionNotCompleted_Espionage;

	private JSONArray _HeroEconomicBonusList;

	private JSONArray _ActionNotCompleted_Attack;

	public string EspionageSentFromCity
	{
		get
		{
			// Cast to string; a stored value of another type makes this getter throw
			// InvalidCastException.
			return (string)Language.listId["id2353"];
		}
	}

	public string NoDefenders
	{
		get
		{
			return (string)Language.listId["id7449"];
		}
	}

	public string Defeat
	{
		get
		{
			return (string)Language.listId["id2344"];
		}
	}

	public string Resources
	{
		get
		{
			return (string)Language.listId["id2348"];
		}
	}

	public string TroopReturnedTo
	{
		get
		{
			return (string)Language.listId["id1088"];
		}
	}

	public string YouSentEspionageToLocationN
	{
		get
		{
			return (string)Language.listId["id214"];
		}
	}

	public string Buildings
	{
		get
		{
			return (string)Language.listId["id2339"];
		}
	}

	public string TroopLeftFrom
	{
		get
		{
			return (string)Language.listId["id970"];
		}
	}

	public string DuringStayingInLocationYourForcesWerentAttacked
	{
		get
		{
			return (string)Language.listId["id2358"];
		}
	}

	public string CollectingResourcesInLocation
	{
		get
		{
			return (string)Language.listId["id2354"];
		}
	}

	public JSONArray ActionNotCompleted_Onslaught
	{
		get
		{
			// Returns the array built on an earlier read, so only the first read reaches AddRange.
			if (_ActionNotCompleted_Onslaught != null)
			{
				return _ActionNotCompleted_Onslaught;
			}
			// The field is assigned before AddRange runs. If AddRange throws, the field already
			// holds the new array, and the next read returns that array instead of retrying the
			// fill.
			_ActionNotCompleted_Onslaught = new JSONArray();
			// Eleven consecutive ids, id6302 through id6312, the same count as
			// ActionNotCompleted_Espionage.
			Language.AddRange(_ActionNotCompleted_Onslaught, "id6302,id6303,id6304,id6305,id6306,id6307,id6308,id6309,id6310,id6311,id6312");
			return _ActionNotCompleted_Onslaught;
		}
	}

	public string Power
	{
		get
		{
			return (string)Language.listId["id2327"];
		}
	}

	public string Level
	{
		get
		{
			return (string)Language.listId["id3406"];
		}
	}

	public string HeroIsMissing
	{
		get
		{
			return (string)Language.listId["id3405"];
		}
	}

	/// <summary>
	/// Paired by id with ShowHeroBonus (id8042 there, id8043 here); both are looked up fresh on
	/// each read, so a toggle that switches between them needs no cache reset.
	/// </summary>
	public string HideHeroBonus
	{
		get
		{
			return (string)Language.listId["id8043"];
		}
	}

	public string ForcesInReinforcement
	{
		get
		{
			return (string)Language.listId["id2363"];
		}
	}

	public string OnlyMembersClanCanSendReinforcementsPlacePower
	{
		get
		{
			return (string)Language.listId["id11919"];
		}
	}

	public string TimeLifeInvaderOver
	{
		get
		{
			return (string)Language.listId["id7862"];
		}
	}

	public string YouSentEspionageIntoCityJarlN
	{
		get
		{
			return (string)Language.listId["id213"];
		}
	}

	public string NoLosses
	{
		get
		{
			return (string)Language.listId["id2357"];
		}
	}

	public string Losses
	{
		get
		{
			return (string)Language.listId["id2335"];
		}
	}

	public string Reinforcements
	{
		get
		{
			return (string)Language.listId["id2326"];
		}
	}

	public string Gained
	{
		get
		{
			return (string)Language.listId["id2355"];
		}
	}

	public JSONArray ActionNotCompleted_Reinforcements
	{
		get
		{
			if (_ActionNotCompleted_Reinforcements != null)
			{
				return _ActionNotCompleted_Reinforcements;
			}
			_ActionNotCompleted_Reinforcements = new JSONArray();
			// Four ids, id1787 through id1790, the shortest list in this class.
			Language.AddRange(_ActionNotCompleted_Reinforcements, "id1787,id1788,id1789,id1790");
			return _ActionNotCompleted_Reinforcements;
		}
	}

	public string YourForcesWereAttackedByEnemy
	{
		get
		{
			return (string)Language.listId["id2359"];
		}
	}

	public string Forces
	{
		get
		{
			return (string)Language.listId["id2349"];
		}
	}

	public string ArrivedTo
	{
		get
		{
			return (string)Language.listId["id2361"];
		}
	}

	public string ScoutHealth
	{
		get
		{
			return (string)Language.listId["id11501"];
		}
	}

	public string WithdrawnFrom
	{
		get
		{
			return (string)Language.listId["id2366"];
		}
	}

	public string AttackPowerPlaceCanOnlyClanMember
	{
		get
		{
			return (string)Language.listId["id7743"];
		}
	}

	public string Spied
	{
		get
		{
			return (string)Language.listId["id2351"];
		}
	}

	public string Defence
	{
		get
		{
			return (string)Language.listId["id2341"];
		}
	}

	public JSONArray HeroMilitaryBonusList
	{
		get
		{
			if (_HeroMilitaryBonusList != null)
			{
				return _HeroMilitaryBonusList;
			}
			_HeroMilitaryBonusList = new JSONArray();
			// 33 ids in four runs: id8061 to id8072 (12), id11962 to id11968 (7), id12032 to
			// id12044 (13) and id12149 alone (1); 12 + 7 + 13 + 1 = 33.
			Language.AddRange(_HeroMilitaryBonusList, "id8061,id8062,id8063,id8064,id8065,id8066,id8067,id8068,id8069,id8070,id8071,id8072,id11962,id11963,id11964,id11965,id11966,id11967,id11968,id12032,id12033,id12034,id12035,id12036,id12037,id12038,id12039,id12040,id12041,id12042,id12043,id12044,id12149");
			return _HeroMilitaryBonusList;
		}
	}

	public string EspionageInCity
	{
		get
		{
			return (string)Language.listId["id2345"];
		}
	}

	public string WhilePerformingMarch
	{
		get
		{
			return (string)Language.listId["id1773"];
		}
	}

	public JSONArray BonusesList
	{
		get
		{
			if (_BonusesList != null)
			{
				return _BonusesList;
			}
			_BonusesList = new JSONArray();
			// 167 ids in three runs: id3221 to id3294 (74), id7982 to id8040 (59) and id11988 to
			// id12021 (34). Only the first read of BonusesList passes this list to AddRange; later
			// reads return the cached array.
			Language.AddRange(_BonusesList, "id3221,id3222,id3223,id3224,id3225,id3226,id3227,id3228,id3229,id3230,id3231,id3232,id3233,id3234,id3235,id3236,id3237,id3238,id3239,id3240,id3241,id3242,id3243,id3244,id3245,id3246,id3247,id3248,id3249,id3250,id3251,id3252,id3253,id3254,id3255,id3256,id3257,id3258,id3259,id3260,id3261,id3262,id3263,id3264,id3265,id3266,id3267,id3268,id3269,id3270,id3271,id3272,id3273,id3274,id3275,id3276,id3277,id3278,id3279,id3280,id3281,id3282,id3283,id3284,id3285,id3286,id3287,id3288,id3289,id3290,id3291,id3292,id3293,id3294,id7982,id7983,id7984,id7985,id7986,id7987,id7988,id7989,id7990,id7991,id7992,id7993,id7994,id7995,id7996,id7997,id7998,id7999,id8000,id8001,id8002,id8003,id8004,id8005,id8006,id8007,id8008,id8009,id8010,id8011,id8012,id8013,id8014,id8015,id8016,id8017,id8018,id8019,id8020,id8021,id8022,id8023,id8024,id8025,id8026,id8027,id8028,id8029,id8030,id8031,id8032,id8033,id8034,id8035,id8036,id8037,id8038,id8039,id8040,id11988,id11989,id11990,id11991,id11992,id11993,id11994,id11995,id11996,id11997,id11998,id11999,id12000,id12001,id12002,id12003,id12004,id12005,id12006,id12007,id12008,id12009,id12010,id12011,id12012,id12013,id12014,id12015,id12016,id12017,id12018,id12019,id12020,id12021");
			return _BonusesList;
		}
	}

	public string YourTroopCouldntReachTargetAndReturnedToCity
	{
		get
		{
			return (string)Language.listId["id1774"];
		}
	}

	public string ForAttackInvadersJarlMustJoinClan
	{
		get
		{
			return (string)Language.listId["id7863"];
		}
	}

	public string SentResources
	{
		get
		{
			return (string)Language.listId["id2370"];
		}
	}

	public string OnslaugthMembers
	{
		get
		{
			return (string)Language.listId["id7505"];
		}
	}

	public string Attacked
	{
		get
		{
			return (string)Language.listId["id2324"];
		}
	}

	public string YourTroopsWereAttackedByEnemyNumberOfAttacks
	{
		get
		{
			return (string)Language.listId["id5581"];
		}
	}

	public string ReceivedResources
	{
		get
		{
			return (string)Language.listId["id2369"];
		}
	}

	public string Materials
	{
		get
		{
			return (string)Language.listId["id2356"];
		}
	}

	public string Received
	{
		get
		{
			return (string)Language.listId["id2368"];
		}
	}

	public string NoForces
	{
		get
		{
			return (string)Language.listId["id2850"];
		}
	}

	public string Trophies
	{
		get
		{
			return (string)Language.listId["id2847"];
		}
	}

	public string PlayersProfit
	{
		get
		{
			return (string)Language.listId["id2322"];
		}
	}

	public string ArrivedResourcesToN
	{
		get
		{
			return (string)Language.listId["id201"];
		}
	}

	public string TargetInvaders
	{
		get
		{
			return (string)Language.listId["id7860"];
		}
	}

	public string ReceivedReinforcement
	{
		get
		{
			return (string)Language.listId["id2364"];
		}
	}

	public string ShowHeroBonus
	{
		get
		{
			return (string)Language.listId["id8042"];
		}
	}

	public JSONArray HeroInvadersBonusList
	{
		get
		{
			if (_HeroInvadersBonusList != null)
			{
				return _HeroInvadersBonusList;
			}
			_HeroInvadersBonusList = new JSONArray();
			// Seven consecutive ids, id8073 through id8079, starting right after id8072, the end
			// of the first run in HeroMilitaryBonusList.
			Language.AddRange(_HeroInvadersBonusList, "id8073,id8074,id8075,id8076,id8077,id8078,id8079");
			return _HeroInvadersBonusList;
		}
	}

	public JSONArray ActionNotCompleted_Espionage
	{
		get
		{
			if (_ActionNotCompleted_Espionage != null)
			{
				return _ActionNotCompleted_Espionage;
			}
			_ActionNotCompleted_Espionage = new JSONArray();
			// Eleven ids, not in numeric order: id1781 to id1786, then id1791, id8116, id8117,
			// id11646 and finally id4200. AddRange receives them in this string order, so moving
			// an id changes that input even though the set stays the same.
			Language.AddRange(_ActionNotCompleted_Espionage, "id1781,id1782,id1783,id1784,id1785,id1786,id1791,id8116,id8117,id11646,id4200");
			return _ActionNotCompleted_Espionage;
		}
	}

	public string ShowMoreDetailedInformation
	{
		get
		{
			// Paired with HideMoreDetailedInformation (id2333); like every string here, it is read
			// from Language.listId on each access.
			return (string)Language.listId["id2329"];
		}
	}

	public string YouAttackedCity
	{
		get
		{
			return (string)Language.listId["id2321"];
		}
	}

	public string InvaderDestroyByJarl
	{
		get
		{
			return (string)Language.listId["id7861"];
		}
	}

	public string YouAttackedLocation
	{
		get
		{
			return (string)Language.listId["id2343"];
		}
	}

	public string HeroSkills
	{
		get
		{
			return (string)Language.listId["id2338"];
		}
	}

	public string Boosts
	{
		get
		{
			return (string)Language.listId["id2849"];
		}
	}

	public string Defended
	{
		get
		{
			return (string)Language.listId["id2325"];
		}
	}

	public string Total
	{
		get
		{
			return (string)Language.listId["id2350"];
		}
	}

	public string City
	{
		get
		{
			return (string)Language.listId["id2367"];
		}
	}

	public JSONArray HeroEconomicBonusList
	{
		get
		{
			if (_HeroEconomicBonusList != null)
			{
				return _HeroEconomicBonusList;
			}
			_HeroEconomicBonusList = new JSONArray();
			// 15 ids: id8052 to id8060 (9), id11957 to id11961 (5) and id12151 (1).
			Language.AddRange(_HeroEconomicBonusList, "id8052,id8053,id8054,id8055,id8056,id8057,id8058,id8059,id8060,id11957,id11958,id11959,id11960,id11961,id12151");
			return _HeroEconomicBonusList;
		}
	}

	public JSONArray ActionNotCompleted_Attack
	{
		get
		{
			// Same check-then-build sequence as the other array getters; nothing here clears
			// _ActionNotCompleted_Attack, so the array lives as long as this object.
			if (_ActionNotCompleted_Attack != null)
			{
				return _ActionNotCompleted_Attack;
			}
			_ActionNotCompleted_Attack = new JSONArray();
			// Ten ids: id1775 to id1780, then id11643 to id11645, then id4199. As in
			// ActionNotCompleted_Espionage, the low id sits at the end of the string rather than
			// in numeric position.
			Language.AddRange(_ActionNotCompleted_Attack, "id1775,id1776,id1777,id1778,id1779,id1780,id11643,id11644,id11645,id4199");
			return _ActionNotCompleted_Attack;
		}
	}

	public string TotalLoss
	{
		get
		{
			return (string)Language.listId["id2328"];
		}
	}

	public string Researches
	{
		get
		{
			return (string)Language.listId["id2340"];
		}
	}

	public string Bonuses
	{
		get
		{
			return (string)Language.listId["id2336"];
		}
	}

	public string YouRepelledAttackOfPlayer
	{
		get
		{
			return (string)Language.listId["id2360"];
		}
	}

	public string Victory
	{
		get
		{
			return (string)Language.listId["id2323"];
		}
	}

	public string EnemyAttackedYourLocationN
	{
		get
		{
			return (string)Language.listId["id200"];
		}
	}

	public string Results
	{
		get
		{
			return (string)Language.listId["id2347"];
		}
	}

	public string SentReinforcement
	{
		get
		{
			return (string)Language.listId["id2365"];
		}
	}

	public string Fail
	{
		get
		{
			return (string)Language.listId["id2352"];
		}
	}

	public string NoBonuses
	{
		get
		{
			return (string)Language.listId["id8041"];
		}
	}

	public string A2Of9
	{
		get
		{
			return (string)Language.listId["id2152"];
		}
	}

	public string Hero
	{
		get
		{
			return (string)Language.listId["id2334"];
		}
	}

	public string ActionNotCompleted
	{
		get
		{
			// A single string, separate from the four ActionNotCompleted_ arrays; reading it never
			// builds any of them.
			return (string)Language.listId["id1772"];
		}
	}

	public string HideMoreDetailedInformation
	{
		get
		{
			return (string)Language.listId["id2333"];
		}
	}

	public string ClanStrongholdWasDestroyed
	{
		get
		{
			return (string)Language.listId["id4215"];
		}
	}

	public string Target
	{
		get
		{
			return (string)Language.listId["id3459"];
		}
	}

	public string Success
	{
		get
		{
			return (string)Language.listId["id2346"];
		}
	}

	public string PowerPlaceInStatusDefencePlayrCannotAttack
	{
		get
		{
			return (string)Language.listId["id7503"];
		}
	}

	public string MembersOfReinforcement
	{
		get
		{
			// Like every property in this class it has no setter, so nothing here replaces a value
			// apart from the one-time array fill.
			return (string)Language.listId["id2362"];
		}
	}
}
