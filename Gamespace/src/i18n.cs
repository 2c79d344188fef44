/*
 * Exposes localized UI text as read-only properties, grouped into one class per screen, dialog or
 * feature. Each string property looks up a fixed key in the shared Language.listId table on every
 * read and casts the entry to string, so it reflects whatever the table holds at that moment. The
 * JSONArray properties work differently: on first read they create an array, hand it to
 * Language.AddRange together with a comma-separated list of keys, and keep that array in a private
 * field. Nothing here loads or changes the table, so whatever fills Language.listId must run
 * before any property is read.
 */
using System;
using SimpleJson;

/// <summary>
/// Text for the news window: plain strings plus four lazily built arrays (Date, Image, Title,
/// Content), each filled from two keys.
/// </summary>
public class XNews
{
	/// <summary>
	/// Backing cache for Date; it stays null until the first read of Date and is never cleared
	/// afterwards.
	/// </summary>
	private JSONArray _Date;

	private JSONArray _Image;

	private JSONArray _Title;

	private JSONArray _Content;

	/// <summary>
	/// Every string property follows this pattern: an indexer lookup with a literal key, then an
	/// explicit cast, so the table entry for the key is expected to hold a string.
	/// </summary>
	public string LatestNews => (string)Language.listId["id3415"];

	/// <summary>
	/// Built once per XNews instance; later reads return the same array object, so changes a caller
	/// makes to it are seen by every other caller of this instance.
	/// </summary>
	public JSONArray Date
	{
		get
		{
			// The null check is the only thing that prevents a second AddRange call; without it
			// each read would build a new array.
			if (_Date != null)
			{
				return _Date;
			}
			_Date = new JSONArray();
			// Passes both keys in one string, id3411 first; this comma-separated order is the
			// order AddRange receives, which lets callers index the array by position.
			Language.AddRange(_Date, "id3411,id3412");
			return _Date;
		}
	}

	public string ReadAll => (string)Language.listId["id8236"];

	/// <summary>
	/// Win_Name is repeated with a different key in several classes below, so the enclosing class
	/// decides which text a caller gets: here it is id3296, while
	/// XOnslaughtMoreDetailed_Dialog.Win_Name is id6229.
	/// </summary>
	public string Win_Name => (string)Language.listId["id3296"];

	public string PreviousNews => (string)Language.listId["id3416"];

	public string NoNews => (string)Language.listId["id8374"];

	public string BreakingNews => (string)Language.listId["id8225"];

	/// <summary>
	/// Same lazy pattern as Date, using the key pair id3299 and id3410 and caching the result in
	/// _Image.
	/// </summary>
	public JSONArray Image
	{
		get
		{
			if (_Image != null)
			{
				return _Image;
			}
			_Image = new JSONArray();
			Language.AddRange(_Image, "id3299,id3410");
			return _Image;
		}
	}

	/// <summary>
	/// Same lazy pattern, keyed by id3297 and id3298; the array stays in _Title for the life of the
	/// instance.
	/// </summary>
	public JSONArray Title
	{
		get
		{
			if (_Title != null)
			{
				return _Title;
			}
			_Title = new JSONArray();
			Language.AddRange(_Title, "id3297,id3298");
			return _Title;
		}
	}

	/// <summary>
	/// Same lazy pattern, keyed by id3413 and id3414; together with Date, Image and Title this
	/// gives four arrays of two keys each, listed in matching order.
	/// </summary>
	public JSONArray Content
	{
		get
		{
			if (_Content != null)
			{
				return _Content;
			}
			_Content = new JSONArray();
			Language.AddRange(_Content, "id3413,id3414");
			return _Content;
		}
	}

	public string BackToTop => (string)Language.listId["id8232"];

	public string ShowNextNews => (string)Language.listId["id8235"];
}
/// <summary>
/// Labels for the stronghold statistics screen: about a hundred single strings and two lazily built
/// key lists. Keys come from several ranges (id7xx, id8xx, id4xxx, id12xxx) rather than one
/// contiguous block, so a property's position in the class says nothing about its key.
/// </summary>
public class XNewStrongholdStatistics
{
	/// <summary>
	/// Cache for LiderBonusList; null until the first read of that property.
	/// </summary>
	private JSONArray _LiderBonusList;

	/// <summary>
	/// Cache for ResourcesStatList; it works like _LiderBonusList but is filled from a different
	/// key range.
	/// </summary>
	private JSONArray _ResourcesStatList;

	public string EnemyTroopHealth => (string)Language.listId["id12519"];

	public string KnowledgeLearningSpeed => (string)Language.listId["id12496"];

	public string CapacityStone => (string)Language.listId["id4395"];

	public string TrainingCost => (string)Language.listId["id12509"];

	public string KillerDefense => (string)Language.listId["id12538"];

	public string TotalNumberWarriors => (string)Language.listId["id12504"];

	public string TrainingCostForGold => (string)Language.listId["id12516"];

	/// <summary>
	/// First read builds the array from a fixed key list and stores it; every later read returns
	/// that stored array unchanged.
	/// </summary>
	public JSONArray LiderBonusList
	{
		get
		{
			if (_LiderBonusList != null)
			{
				return _LiderBonusList;
			}
			_LiderBonusList = new JSONArray();
			// The list names 11 consecutive keys, id808 through id818, in ascending order; adding
			// or removing a key here changes the positions callers see.
			Language.AddRange(_LiderBonusList, "id808,id809,id810,id811,id812,id813,id814,id815,id816,id817,id818");
			return _LiderBonusList;
		}
	}

	public string CapacityLumberMill => (string)Language.listId["id4396"];

	public string ReceivedFromClansmen => (string)Language.listId["id12492"];

	public string TroopOffenseDuringDefense => (string)Language.listId["id12524"];

	public string SecondCraftsman => (string)Language.listId["id12502"];

	public string Stronghold => (string)Language.listId["id4359"];

	public string MeleeDismissed => (string)Language.listId["id12556"];

	public string WarriorsTrained => (string)Language.listId["id12599"];

	public string Convoys => (string)Language.listId["id12491"];

	public string TroopHealth => (string)Language.listId["id12541"];

	public string EnemyTroopDefense => (string)Language.listId["id12517"];

	public string HerosOffense => (string)Language.listId["id12573"];

	public string BaseNumberOfClanMembers => (string)Language.listId["id4309"];

	public string ReducedEnemyTroopHealth => (string)Language.listId["id4306"];

	public string ScoutsDismissed => (string)Language.listId["id12561"];

	public string IncreasedFoodProduction => (string)Language.listId["id12563"];

	public string GoldYieldingSpeed => (string)Language.listId["id12513"];

	public string TroopHealthDuringDefense => (string)Language.listId["id12542"];

	/// <summary>
	/// The property name is lowercase, like several others in this class; it is read like every
	/// other string property and maps to id12575.
	/// </summary>
	public string buildParams => (string)Language.listId["id12575"];

	public string RangeHealth => (string)Language.listId["id12545"];

	public string TotalSlotsInInventory => (string)Language.listId["id12564"];

	public string TroopDefenseDuringDefense => (string)Language.listId["id12533"];

	public string spentOnKnowledge => (string)Language.listId["id12489"];

	public string CavalryHealth => (string)Language.listId["id12546"];

	public string Prophet => (string)Language.listId["id12501"];

	public string Troops => (string)Language.listId["id12505"];

	public string ConstructionSpeed => (string)Language.listId["id12495"];

	public string Capacity => (string)Language.listId["id12511"];

	public string rewardForQuest => (string)Language.listId["id12485"];

	/// <summary>
	/// Lazily built like LiderBonusList, but from keys in the id12xxx range.
	/// </summary>
	public JSONArray ResourcesStatList
	{
		get
		{
			if (_ResourcesStatList != null)
			{
				return _ResourcesStatList;
			}
			_ResourcesStatList = new JSONArray();
			// Ten consecutive keys, id12576 to id12585; counting them is the quickest check when a
			// caller indexes this array by position.
			Language.AddRange(_ResourcesStatList, "id12576,id12577,id12578,id12579,id12580,id12581,id12582,id12583,id12584,id12585");
			return _ResourcesStatList;
		}
	}

	public string HerosEnergyReserve => (string)Language.listId["id12570"];

	public string TroopOffense => (string)Language.listId["id12522"];

	public string NumberWarriorsInOnslaught => (string)Language.listId["id12507"];

	public string PillagedFromMyTown => (string)Language.listId["id12494"];

	/// <summary>
	/// Short key from the id7xx range, shared in style with Attack_label, Convoys_btn and
	/// generalInfo_btn, unlike the id12xxx keys around it.
	/// </summary>
	public string Reinforcement_label => (string)Language.listId["id733"];

	public string TroopDefenseDuringAttack => (string)Language.listId["id12534"];

	public string SpentOnResurrect => (string)Language.listId["id4391"];

	public string TroopHealthDuringAttack => (string)Language.listId["id12543"];

	public string EquipmentCraftingSpeed => (string)Language.listId["id12497"];

	public string generalInfo => (string)Language.listId["id12490"];

	public string CapacityMine => (string)Language.listId["id4394"];

	public string MainEnergyReserve => (string)Language.listId["id12567"];

	public string RangedDismissed => (string)Language.listId["id12557"];

	public string ScoutDefense => (string)Language.listId["id12540"];

	public string KillerOffense => (string)Language.listId["id12529"];

	public string RangedDefense => (string)Language.listId["id12536"];

	public string NumberOfClanMembers => (string)Language.listId["id4308"];

	public string CavalryOffense => (string)Language.listId["id12528"];

	public string spentOnTraining => (string)Language.listId["id12487"];

	public string MeleeOffense => (string)Language.listId["id12526"];

	public string CriticalHit => (string)Language.listId["id12598"];

	public string CapacityManor => (string)Language.listId["id4397"];

	public string RatioEspionages => (string)Language.listId["id12555"];

	public string KnowledgeLearningCost => (string)Language.listId["id12500"];

	public string EnemyTroopsDestroyed => (string)Language.listId["id12601"];

	public string TaxPOPMasters => (string)Language.listId["id4392"];

	public string DecreasedFoodConsumption => (string)Language.listId["id12562"];

	public string SiegeDismissed => (string)Language.listId["id12560"];

	public string Resources => (string)Language.listId["id12673"];

	public string TotalNumberConvoys => (string)Language.listId["id12503"];

	public string TroopOffenseDuringAttack => (string)Language.listId["id12525"];

	public string citySkin => (string)Language.listId["id12597"];

	public string ReducedEnemyTroopOffense => (string)Language.listId["id4305"];

	public string Attack_label => (string)Language.listId["id734"];

	public string EnemyTroopOffense => (string)Language.listId["id12518"];

	public string CapacityFarm => (string)Language.listId["id4393"];

	public string KillersDismissed => (string)Language.listId["id12559"];

	public string RangedOffense => (string)Language.listId["id12527"];

	public string EnemyEspionages => (string)Language.listId["id12551"];

	public string Convoys_btn => (string)Language.listId["id723"];

	public string ScoutHealth => (string)Language.listId["id12549"];

	public string Health => (string)Language.listId["id12523"];

	public string ConstructionCost => (string)Language.listId["id12499"];

	public string ReducedInvaderDefense => (string)Language.listId["id12574"];

	public string ScoutOffense => (string)Language.listId["id12531"];

	public string Bonus => (string)Language.listId["id12521"];

	public string EspionagesConducted => (string)Language.listId["id12550"];

	public string MarchSpeed => (string)Language.listId["id12510"];

	public string EspionagesNotPrevented => (string)Language.listId["id12554"];

	public string History => (string)Language.listId["id12506"];

	public string NumberAttacksInSeries => (string)Language.listId["id12569"];

	public string EspionagesPrevented => (string)Language.listId["id12553"];

	public string SiegeOffense => (string)Language.listId["id12530"];

	public string KillerHealth => (string)Language.listId["id12547"];

	public string SiegeHealth => (string)Language.listId["id12548"];

	public string CavalryDismissed => (string)Language.listId["id12558"];

	public string HerosEnergyRestoration => (string)Language.listId["id12571"];

	public string AdditionalSlots => (string)Language.listId["id12566"];

	public string TroopOffenseInOnslaught => (string)Language.listId["id12520"];

	public string SentToClansmen => (string)Language.listId["id12493"];

	public string DefaultNumberSlots => (string)Language.listId["id12565"];

	public string MeleeHealth => (string)Language.listId["id12544"];

	public string HerosSpeed => (string)Language.listId["id12572"];

	public string ResurrectionCost => (string)Language.listId["id12515"];

	public string HerosEnergyDepletion => (string)Language.listId["id12568"];

	public string spentOnConstruction => (string)Language.listId["id12486"];

	public string ScoutSpeed => (string)Language.listId["id12586"];

	public string ReducedEnemyTroopDefense => (string)Language.listId["id4304"];

	public string CavalryDefense => (string)Language.listId["id12537"];

	public string MeleeDefense => (string)Language.listId["id12535"];

	public string rewardForTask => (string)Language.listId["id12484"];

	public string generalInfo_btn => (string)Language.listId["id732"];

	public string TroopDefense => (string)Language.listId["id12532"];

	/// <summary>
	/// Despite sitting among the id12xxx labels, this property reads id1072.
	/// </summary>
	public string DefaultNumberAttacks => (string)Language.listId["id1072"];

	public string TroopHealingSpeed => (string)Language.listId["id12514"];

	public string InfirmariesCapacity => (string)Language.listId["id12602"];

	public string SiegeDefense => (string)Language.listId["id12539"];

	public string ValleyOfAesir => (string)Language.listId["id4208"];

	public string spentOnTroopUpkeep => (string)Language.listId["id12488"];

	public string GemFusingSpeed => (string)Language.listId["id12498"];

	public string ResourcesYield => (string)Language.listId["id12512"];

	public string TrainingSpeed => (string)Language.listId["id12508"];

	public string TotalEnemyEspionages => (string)Language.listId["id12552"];

	public string TroopsLost => (string)Language.listId["id12600"];
}
/// <summary>
/// Five strings for one dialog, keyed id4845 to id4849 and declared in that order.
/// </summary>
public class XNewYearInvader_Dialog
{
	public string YouCanReceiveSpecialReward => (string)Language.listId["id4845"];

	public string TreasureChestSnowman_Caption => (string)Language.listId["id4846"];

	public string TreasureChestSnowman_OpenedTreasures => (string)Language.listId["id4847"];

	public string TreasureChestSnowman_ReceivedItems => (string)Language.listId["id4848"];

	public string InviderForWatchTower_Dialog => (string)Language.listId["id4849"];
}
/// <summary>
/// Strings for the onslaught detail dialog; no arrays, so each property is one lookup per read.
/// </summary>
public class XOnslaughtMoreDetailed_Dialog
{
	public string TimeBeforeArrivalToTarget => (string)Language.listId["id6251"];

	public string YouCanDeblockThisSlotAndLetOneMoreJarlTakePartInOnslaught => (string)Language.listId["id6241"];

	public string YouCanDeblockThisSlotForOneMoreJarl => (string)Language.listId["id6239"];

	public string ParticipantsOfOnslaught => (string)Language.listId["id6230"];

	public string TotalForces => (string)Language.listId["id6231"];

	public string YouCanRemoveThisJarlFromListOfParticipants => (string)Language.listId["id6235"];

	public string Win_Name => (string)Language.listId["id6229"];

	/// <summary>
	/// Both Win_Name (id6229) and this connected name (id6240) are separate keys; changing one does
	/// not affect the other.
	/// </summary>
	public string Connected_Win_Name_DeblockSlot => (string)Language.listId["id6240"];

	public string TimeUntilBeginningOfOnslaught => (string)Language.listId["id6233"];

	public string Forces => (string)Language.listId["id6232"];

	public string AnOnslaughtTroopHasBeenFormed => (string)Language.listId["id11953"];

	public string ToStartOnslaunghtNeedWarriors => (string)Language.listId["id11680"];

	public string YouSureWantStartAssaultIncompleteDetachmentSoldiers => (string)Language.listId["id11681"];

	public string YouCanSendYourForcesAndTakePartInJointOnslaught => (string)Language.listId["id6237"];

	public string AvailableStormIncompleteStructure => (string)Language.listId["id11679"];

	public string ForcesArrivedAndAwaitBeginningOfOnslaught => (string)Language.listId["id6234"];

	public string LevelOfHero => (string)Language.listId["id6243"];

	public string WithHelpOfItemNYouCanOpenAdditionalSlotForOneMoreParticipantOfOnslaught => (string)Language.listId["id6242"];
}
/// <summary>
/// Cinematic captions; the declaration order does not follow the keys, for example N0_Scene_Part1
/// is id7699 but N0_Scene_Part2 is declared first with id7700.
/// </summary>
public class XOpeningCinematic
{
	public string N0_Scene_Part2 => (string)Language.listId["id7700"];

	public string N0_Scene_Part1 => (string)Language.listId["id7699"];

	public string N0_Scene_Part3 => (string)Language.listId["id7701"];

	public string N1_AboutAStrangerISpeakToYouNotAsAConquerorButAsASavior => (string)Language.listId["id6387"];

	public string Victory => (string)Language.listId["id7721"];

	public string N2_ThankGodsYouHaveGivenUsSalvation => (string)Language.listId["id6388"];

	public string N3_SomeTimeLater => (string)Language.listId["id6389"];

	/// <summary>
	/// N0_Scene uses id7561, apart from the id7699 to id7701 block used by its three parts.
	/// </summary>
	public string N0_Scene => (string)Language.listId["id7561"];
}
/// <summary>
/// Skill screen text; Level here is id6290, while XPalaceWarrior_HeroSkills_Screen.Level is id2639,
/// so the two classes are not interchangeable.
/// </summary>
public class XPalaceWarrior_AnySkill_Screen
{
	public string NotEnoughSkillPoints => (string)Language.listId["id2787"];

	public string SkillIsImprovedUpToHighestLevel => (string)Language.listId["id2642"];

	public string PointsOfSkills => (string)Language.listId["id2641"];

	public string HeroSkillNOfLevelN => (string)Language.listId["id1798"];

	public string RequirementsForUpgradingSkillUpToLevelN => (string)Language.listId["id1797"];

	public string ImprovementOfSkillUpToLevel => (string)Language.listId["id2786"];

	/// <summary>
	/// The literal name is kept as is; the returned text is whatever id2640 holds in the table.
	/// </summary>
	public string Level3Of10 => (string)Language.listId["id2640"];

	public string MaximumLevel => (string)Language.listId["id12595"];

	public string Level => (string)Language.listId["id6290"];

	public string CurrentLevel => (string)Language.listId["id2643"];

	public string NextLevel => (string)Language.listId["id2644"];
}
/// <summary>
/// Armor screen labels, read one key per access like the classes above.
/// </summary>
public class XPalaceWarrior_Armor_Screen
{
	public string ProductionOfStone => (string)Language.listId["id2614"];

	public string AttackOfInfantry => (string)Language.listId["id2607"];

	public string Type => (string)Language.listId["id2604"];

	public string Bonuses => (string)Language.listId["id5321"];

	public string SpeedOfCraft => (string)Language.listId["id2611"];

	public string DefenceOfMarksman => (string)Language.listId["id2609"];

	public string AttackOfSiege => (string)Language.listId["id2608"];

	public string EconomicBonuses => (string)Language.listId["id2606"];

	public string DefenceOfCavalry => (string)Language.listId["id2610"];

	public string MilitaryBonuses => (string)Language.listId["id2605"];

	public string ProductionOfFood => (string)Language.listId["id2612"];

	public string ProductionOfWood => (string)Language.listId["id2613"];

	/// <summary>
	/// RequiredHeroLevel and Bonuses use id5320 and id5321, outside the id26xx block the rest of
	/// this class uses.
	/// </summary>
	public string RequiredHeroLevel => (string)Language.listId["id5320"];
}
/// <summary>
/// Only two strings; PlayerHas here is id2646, different from the PlayerHas keys in the appearance
/// screen (id2649) and the main dialog (id2602).
/// </summary>
public class XPalaceWarrior_BuyHeroExperience_Screen
{
	public string Win_Name => (string)Language.listId["id2645"];

	public string PlayerHas => (string)Language.listId["id2646"];
}
/// <summary>
/// Appearance-change screen text; LiderBonus reads id783, a key from the same short range as the
/// statistics labels.
/// </summary>
public class XPalaceWarrior_ChangeHeroAppearance_Screen
{
	public string Female => (string)Language.listId["id2647"];

	public string LiderBonus => (string)Language.listId["id783"];

	public string Male => (string)Language.listId["id2648"];

	public string PlayerHas => (string)Language.listId["id2649"];

	public string WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero => (string)Language.listId["id2651"];

	public string Win_Name => (string)Language.listId["id2650"];
}
/// <summary>
/// Main hero dialog text; slot, tab and message strings are mixed with no grouping by key.
/// </summary>
public class XPalaceWarrior_Dialog
{
	public string MainTabSkills => (string)Language.listId["id12591"];

	public string Slot_Decoration1 => (string)Language.listId["id2593"];

	public string Slot_Helmet => (string)Language.listId["id2590"];

	public string YourHeroStaminaReachedMaximum => (string)Language.listId["id12609"];

	/// <summary>
	/// Separate key from YourHeroStaminaReachedMaximum (id12609) just above, so each text can be
	/// changed on its own.
	/// </summary>
	public string HeroHaveMaxEnergy => (string)Language.listId["id12610"];

	public string Connected_Win_Name => (string)Language.listId["id2600"];

	public string TextForSkillPoints => (string)Language.listId["id11878"];

	public string EnergyOfHero => (string)Language.listId["id2596"];

	public string InvadersTabSkills => (string)Language.listId["id12592"];

	public string PointsOfSkills => (string)Language.listId["id2599"];

	public string LeaderInfo => (string)Language.listId["id830"];

	public string ChangeHeroAppearance => (string)Language.listId["id2595"];

	public string PlayerHas => (string)Language.listId["id2602"];

	public string Slot_Weapon => (string)Language.listId["id2589"];

	public string Info_label => (string)Language.listId["id832"];

	public string EmptyHeroSkillsStats => (string)Language.listId["id11877"];

	public string EnterHeroNameOrUseExist => (string)Language.listId["id11879"];

	public string WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero => (string)Language.listId["id2603"];

	public string ResetSkills => (string)Language.listId["id12611"];

	public string HeroNameNoMoreText => (string)Language.listId["id11880"];

	public string Slot_Armor => (string)Language.listId["id2592"];

	public string WillBeAvailableOnReachingLevel => (string)Language.listId["id11881"];

	public string Slot_Boots => (string)Language.listId["id2591"];

	public string ChangeHeroName => (string)Language.listId["id2588"];

	public string Connected_Win_Name_ChangeName => (string)Language.listId["id3331"];

	public string MaxHeroEnergy => (string)Language.listId["id8109"];

	public string Tab_Hero => (string)Language.listId["id2587"];

	public string Info => (string)Language.listId["id857"];

	public string Tab_Info => (string)Language.listId["id2586"];

	public string BonusParam => (string)Language.listId["id831"];

	public string HeroReachMaxLevel => (string)Language.listId["id8110"];

	public string Slot_Decoration2 => (string)Language.listId["id2594"];

	public string NameOfHeroUpTo20Symbols => (string)Language.listId["id2601"];

	public string HerosSkillsTab => (string)Language.listId["id12593"];

	/// <summary>
	/// Another key, id8115, kept apart from HeroReachMaxLevel (id8110) even though the two names
	/// differ only by a suffix.
	/// </summary>
	public string HeroReachMaxLevelWithWosklZnak => (string)Language.listId["id8115"];
}
/// <summary>
/// Labels for the hero bonuses screen; Economic and Military use id2913 and id2914, while the other
/// labels are in the id2620 to id2634 range.
/// </summary>
public class XPalaceWarrior_HeroBonuses_Screen
{
	public string PowerOfHero => (string)Language.listId["id2620"];

	public string AttackOfCavalry => (string)Language.listId["id2622"];

	public string CapacityOfForces => (string)Language.listId["id2625"];

	public string CritOfHero => (string)Language.listId["id2631"];

	public string WeakeningDefenceOfMonster => (string)Language.listId["id2632"];

	public string AttackOfForces => (string)Language.listId["id2624"];

	public string Win_Name => (string)Language.listId["id2634"];

	public string SpeedOfTraining => (string)Language.listId["id2628"];

	public string Economic => (string)Language.listId["id2913"];

	public string MightOfHero => (string)Language.listId["id2630"];

	public string SpeedOfMarch => (string)Language.listId["id2629"];

	public string DefenceOfInfantry => (string)Language.listId["id2623"];

	public string SpeedOfConstruction => (string)Language.listId["id2626"];

	public string PowerOfForces => (string)Language.listId["id2621"];

	public string SpeedOfCuring => (string)Language.listId["id2633"];

	public string SpeedOfResearches => (string)Language.listId["id2627"];

	public string Military => (string)Language.listId["id2914"];
}
/// <summary>
/// Hero skills screen text; tab labels come from two ranges, id2636 and id2637 alongside id7925 and
/// id7926.
/// </summary>
public class XPalaceWarrior_HeroSkills_Screen
{
	public string TabInvadersSkills => (string)Language.listId["id7926"];

	public string PointsOfSkills => (string)Language.listId["id2638"];

	public string TabMainSkills => (string)Language.listId["id7925"];

	public string Level => (string)Language.listId["id2639"];

	public string Tab_AdditionalSkills => (string)Language.listId["id2637"];

	public string Tab_Skills => (string)Language.listId["id2636"];

	public string YouCanInstantlyRestoreHeroEnergy => (string)Language.listId["id12594"];

	/// <summary>
	/// Win_Name for this screen is id2635, one of the several distinct Win_Name keys in this file.
	/// </summary>
	public string Win_Name => (string)Language.listId["id2635"];
}
