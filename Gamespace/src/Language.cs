/*
 * Keeps one parsed JSON text table in a static field, next to one static holder object per screen
 * or topic, and rebuilds all of them together in initialize. A caller passes the raw JSON text to
 * initialize. It parses the text with SimpleJson, stores the root in listId, then creates a new
 * instance for each holder field, in the order the fields are declared. AddRange is the
 * list-building helper: it splits a comma-separated key string, looks up each key by indexing
 * listId, and appends each result to a caller's JSONArray.
 */
using System;
using SimpleJson;

/// <summary>
/// Static entry point for all localized text. listId holds the whole parsed table, and every holder
/// below reads its texts from it by key. All of these fields are null until initialize runs, so any
/// access before that throws a NullReferenceException.
/// </summary>
public class Language
{
	/// <summary>
	/// Each holder is assigned only by initialize and replaced by a new instance on every call.
	/// </summary>
	public static XAcquaintanceWithPlayer_Dialog AcquaintanceWithPlayer_Dialog;
	/// <summary>
	/// Root of the parsed table, indexed by keys such as "id4555". String properties read it on
	/// each access, so they see a replacement at once. Lists already built by a holder keep the
	/// entries they had.
	/// </summary>
	public static JSONNode listId;
	/// <summary>
	/// Each holder field from here to the end of the list has one matching assignment in
	/// initialize, in the same order. All of them are public static and not readonly. A new holder
	/// needs both a field here and a new-expression in initialize. A field with no assignment stays
	/// null and throws on its first member access.
	/// </summary>
	public static XAdvisor Advisor;
	public static XAlliance_PlayerIn_ApplicationsForMembership_Screen Alliance_PlayerIn_ApplicationsForMembership_Screen;
	public static XAlliance_PlayerIn_BattlesOfClanParticipants_Screen Alliance_PlayerIn_BattlesOfClanParticipants_Screen;
	public static XAlliance_PlayerIn_ChangeDescription_Screen Alliance_PlayerIn_ChangeDescription_Screen;
	public static XAlliance_PlayerIn_ChangeName_Screen Alliance_PlayerIn_ChangeName_Screen;
	public static XAlliance_PlayerIn_Dialog Alliance_PlayerIn_Dialog;
	public static XAlliance_PlayerIn_EnlistmentToClan_Screen Alliance_PlayerIn_EnlistmentToClan_Screen;
	public static XAlliance_PlayerIn_GiftToClansman_Screen Alliance_PlayerIn_GiftToClansman_Screen;
	public static XAlliance_PlayerIn_HelpClan_Screen Alliance_PlayerIn_HelpClan_Screen;
	public static XAlliance_PlayerIn_MessageToAllClanParticipants_Screen Alliance_PlayerIn_MessageToAllClanParticipants_Screen;
	public static XAlliance_PlayerIn_PlayerMenu_Screen Alliance_PlayerIn_PlayerMenu_Screen;
	public static XAlliance_PlayerIn_SentInvitations_Screen Alliance_PlayerIn_SentInvitations_Screen;
	public static XAlliance_PlayerIn_Statistics_Screen Alliance_PlayerIn_Statistics_Screen;
	public static XAlliance_PlayerIn_TransferPower_Screen Alliance_PlayerIn_TransferPower_Screen;
	public static XAlliance_PlayerNotIn_Dialog Alliance_PlayerNotIn_Dialog;
	public static XAnotherAlliance_Information_Dialog AnotherAlliance_Information_Dialog;
	public static XArmors Armors;
	public static XArmorsMoreDetailed_Dialog ArmorsMoreDetailed_Dialog;
	public static XAttack_Dialog Attack_Dialog;
	public static XBank_Dialog Bank_Dialog;
	public static XBarracks_Dialog Barracks_Dialog;
	public static XBattleOfClans BattleOfClans;
	public static XBlacklist_Dialog Blacklist_Dialog;
	public static XBookmarks_Dialog Bookmarks_Dialog;
	public static XBoosts Boosts;
	public static XBottomPanel BottomPanel;
	public static XBuildingInfo BuildingInfo;
	public static XBuildings_1 Buildings_1;
	public static XBuildings_2 Buildings_2;
	public static XBuildings_Store_Dialog Buildings_Store_Dialog;
	public static XChangeFraction_Dialog ChangeFraction_Dialog;
	public static XChat_Dialog Chat_Dialog;
	public static XChest_Dialog Chest_Dialog;
	public static XCity_Dialog City_Dialog;
	public static XClanCity ClanCity;
	public static XClanStatute ClanStatute;
	public static XClanStore_Dialog ClanStore_Dialog;
	public static XCommandCenter_Dialog CommandCenter_Dialog;
	public static XCommandCenter_ForcesInLocations_Screen CommandCenter_ForcesInLocations_Screen;
	public static XCommandCenter_MarchMoreDetailed_Screen CommandCenter_MarchMoreDetailed_Screen;
	public static XCommon Common;
	public static XDailyCompetitions_Dialog DailyCompetitions_Dialog;
	public static XEffects Effects;
	public static XEmbassy_Dialog Embassy_Dialog;
	public static XFB_Connect_Dialog FB_Connect_Dialog;
	public static XForge_Dialog Forge_Dialog;
	public static XGameAccountConnection_Dialog GameAccountConnection_Dialog;
	public static XGameMaintenance GameMaintenance;
	public static XGettingLevel_Dialog GettingLevel_Dialog;
	public static XGooglePlay_Dialog GooglePlay_Dialog;
	public static XHelp_Dialog Help_Dialog;
	public static XHelper Helper;
	public static XHelpForWindow HelpForWindow;
	public static XHero_Skills Hero_Skills;
	public static XHints Hints;
	public static XInformation_AboutOtherPlayers_Dialog Information_AboutOtherPlayers_Dialog;
	public static XInvadersReport_Dialog InvadersReport_Dialog;
	public static XInvateFriends InvateFriends;
	public static XItems Items;
	public static XItems_Mass_Use Items_Mass_Use;
	public static XItems_Store_Dialog Items_Store_Dialog;
	public static XItemsOfResourseReplenishment_Dialog ItemsOfResourseReplenishment_Dialog;
	public static XJewellery_Dialog Jewellery_Dialog;
	public static XJewellery_MoreInformation Jewellery_MoreInformation;
	public static XKingdom_Dialog Kingdom_Dialog;
	public static XKingdomsWar KingdomsWar;
	public static XLazaret_Dialog Lazaret_Dialog;
	public static XLiders Liders;
	public static XLocations Locations;
	public static XLocations_Dialog Locations_Dialog;
	public static XMail_Dialog Mail_Dialog;
	public static XMailMoreDetailed_Dialogs MailMoreDetailed_Dialogs;
	public static XMaintenanceAndForcedUpdate_Dialog MaintenanceAndForcedUpdate_Dialog;
	public static XMarket_Dialog Market_Dialog;
	public static XMaterials Materials;
	public static XMenu_Dialog Menu_Dialog;
	public static XMessage Message;
	public static XNews News;
	public static XNewStrongholdStatistics NewStrongholdStatistics;
	public static XNewYearInvader_Dialog NewYearInvader_Dialog;
	public static XOnslaughtMoreDetailed_Dialog OnslaughtMoreDetailed_Dialog;
	public static XOpeningCinematic OpeningCinematic;
	public static XPalaceWarrior_AnySkill_Screen PalaceWarrior_AnySkill_Screen;
	public static XPalaceWarrior_Armor_Screen PalaceWarrior_Armor_Screen;
	public static XPalaceWarrior_BuyHeroExperience_Screen PalaceWarrior_BuyHeroExperience_Screen;
	public static XPalaceWarrior_ChangeHeroAppearance_Screen PalaceWarrior_ChangeHeroAppearance_Screen;
	public static XPalaceWarrior_Dialog PalaceWarrior_Dialog;
	public static XPalaceWarrior_HeroBonuses_Screen PalaceWarrior_HeroBonuses_Screen;
	public static XPalaceWarrior_HeroSkills_Screen PalaceWarrior_HeroSkills_Screen;
	public static XPlaceOfPower_Title_Dialog PlaceOfPower_Title_Dialog;
	public static XPreloader Preloader;
	public static XPromoCode PromoCode;
	public static XQuests Quests;
	public static XQuests_Dialog Quests_Dialog;
	public static XRanking_Dialog Ranking_Dialog;
	public static XReportsMoreDetailed_Dialogs ReportsMoreDetailed_Dialogs;
	public static XReportsStatisticsDialog ReportsStatisticsDialog;
	public static XResearches Researches;
	public static XResearches_Dialog Researches_Dialog;
	public static XRewardForBuildingsImprovement RewardForBuildingsImprovement;
	public static XRewardForDailyEntranceToGame_Dialog RewardForDailyEntranceToGame_Dialog;
	public static XRoulette_Dialog Roulette_Dialog;
	public static XRunes_Dialog Runes_Dialog;
	public static XScannerSchild ScannerSchild;
	public static XSetHero SetHero;
	public static XSettings_Dialog Settings_Dialog;
	public static XSpeedUpProcess_Dialog SpeedUpProcess_Dialog;
	public static XStorage_Dialog Storage_Dialog;
	public static XStronghold_Dialog Stronghold_Dialog;
	public static XStronghold_Statistics_AnyResourse_Screen Stronghold_Statistics_AnyResourse_Screen;
	public static XStronghold_Statistics_Attack_Screen Stronghold_Statistics_Attack_Screen;
	public static XStronghold_Statistics_BonusesOfBuildings_Screen Stronghold_Statistics_BonusesOfBuildings_Screen;
	public static XStronghold_Statistics_Common_Screen Stronghold_Statistics_Common_Screen;
	public static XStronghold_Statistics_Defense_Screen Stronghold_Statistics_Defense_Screen;
	public static XStronghold_Statistics_Espionage_Screen Stronghold_Statistics_Espionage_Screen;
	public static XStronghold_Statistics_HelpByResources_Screen Stronghold_Statistics_HelpByResources_Screen;
	public static XStronghold_Statistics_Looted_Screen Stronghold_Statistics_Looted_Screen;
	public static XStronghold_Statistics_Miscellaneous_Screen Stronghold_Statistics_Miscellaneous_Screen;
	public static XStronghold_Statistics_Power_Screen Stronghold_Statistics_Power_Screen;
	public static XStronghold_Statistics_Rating_Screen Stronghold_Statistics_Rating_Screen;
	public static XStronghold_Statistics_Reinforcements_Screen Stronghold_Statistics_Reinforcements_Screen;
	public static XTasks Tasks;
	public static XTasks_Dialog Tasks_Dialog;
	public static XTutorial_1 Tutorial_1;
	public static XTutorial_2 Tutorial_2;
	public static XTypes_Of_System_Messages Types_Of_System_Messages;
	public static XUnits_1 Units_1;
	public static XUnits_2 Units_2;
	public static XUnits_Dialog Units_Dialog;
	public static XVip_Bonuses_Screen Vip_Bonuses_Screen;
	public static XVip_Dialog Vip_Dialog;
	public static XVip_GettingNewLevel_Screen Vip_GettingNewLevel_Screen;
	public static XVIP_Purchase_Dialog VIP_Purchase_Dialog;
	public static XWarBloc_Dialog WarBloc_Dialog;
	public static XWatchTower_Dialog WatchTower_Dialog;
	/// <summary>
	/// Parses content and replaces the table and every holder. It may run more than once. The new
	/// holders rebuild their lazy lists from the new table on next use. Arrays a caller fetched
	/// earlier still hold the old entries.
	/// </summary>
	public static void initialize(string content)
	{
		// This must be assigned before any holder is read, because every lookup goes through this
		// field. If Parse throws, listId keeps its previous value and none of the holders below
		// are replaced.
		Language.listId = SimpleJson.JSON.Parse(content);
		// Fresh instances on every call. This is what discards lists such as XAdvisor.Skills_Name
		// that were built from an earlier table.
		Language.AcquaintanceWithPlayer_Dialog = new XAcquaintanceWithPlayer_Dialog();
		// The constructors run one after another in this order. If one of them throws, the
		// exception leaves initialize. The holders above it already point at new instances that
		// sit beside the new listId. The holders below it keep their earlier instances, or stay
		// null on a first run.
		Language.Advisor = new XAdvisor();
		Language.Alliance_PlayerIn_ApplicationsForMembership_Screen = new XAlliance_PlayerIn_ApplicationsForMembership_Screen();
		Language.Alliance_PlayerIn_BattlesOfClanParticipants_Screen = new XAlliance_PlayerIn_BattlesOfClanParticipants_Screen();
		Language.Alliance_PlayerIn_ChangeDescription_Screen = new XAlliance_PlayerIn_ChangeDescription_Screen();
		Language.Alliance_PlayerIn_ChangeName_Screen = new XAlliance_PlayerIn_ChangeName_Screen();
		Language.Alliance_PlayerIn_Dialog = new XAlliance_PlayerIn_Dialog();
		Language.Alliance_PlayerIn_EnlistmentToClan_Screen = new XAlliance_PlayerIn_EnlistmentToClan_Screen();
		Language.Alliance_PlayerIn_GiftToClansman_Screen = new XAlliance_PlayerIn_GiftToClansman_Screen();
		Language.Alliance_PlayerIn_HelpClan_Screen = new XAlliance_PlayerIn_HelpClan_Screen();
		Language.Alliance_PlayerIn_MessageToAllClanParticipants_Screen = new XAlliance_PlayerIn_MessageToAllClanParticipants_Screen();
		Language.Alliance_PlayerIn_PlayerMenu_Screen = new XAlliance_PlayerIn_PlayerMenu_Screen();
		Language.Alliance_PlayerIn_SentInvitations_Screen = new XAlliance_PlayerIn_SentInvitations_Screen();
		Language.Alliance_PlayerIn_Statistics_Screen = new XAlliance_PlayerIn_Statistics_Screen();
		Language.Alliance_PlayerIn_TransferPower_Screen = new XAlliance_PlayerIn_TransferPower_Screen();
		Language.Alliance_PlayerNotIn_Dialog = new XAlliance_PlayerNotIn_Dialog();
		Language.AnotherAlliance_Information_Dialog = new XAnotherAlliance_Information_Dialog();
		Language.Armors = new XArmors();
		Language.ArmorsMoreDetailed_Dialog = new XArmorsMoreDetailed_Dialog();
		Language.Attack_Dialog = new XAttack_Dialog();
		Language.Bank_Dialog = new XBank_Dialog();
		Language.Barracks_Dialog = new XBarracks_Dialog();
		Language.BattleOfClans = new XBattleOfClans();
		Language.Blacklist_Dialog = new XBlacklist_Dialog();
		Language.Bookmarks_Dialog = new XBookmarks_Dialog();
		Language.Boosts = new XBoosts();
		Language.BottomPanel = new XBottomPanel();
		Language.BuildingInfo = new XBuildingInfo();
		Language.Buildings_1 = new XBuildings_1();
		Language.Buildings_2 = new XBuildings_2();
		Language.Buildings_Store_Dialog = new XBuildings_Store_Dialog();
		Language.ChangeFraction_Dialog = new XChangeFraction_Dialog();
		Language.Chat_Dialog = new XChat_Dialog();
		Language.Chest_Dialog = new XChest_Dialog();
		Language.City_Dialog = new XCity_Dialog();
		Language.ClanCity = new XClanCity();
		Language.ClanStatute = new XClanStatute();
		Language.ClanStore_Dialog = new XClanStore_Dialog();
		Language.CommandCenter_Dialog = new XCommandCenter_Dialog();
		Language.CommandCenter_ForcesInLocations_Screen = new XCommandCenter_ForcesInLocations_Screen();
		Language.CommandCenter_MarchMoreDetailed_Screen = new XCommandCenter_MarchMoreDetailed_Screen();
		Language.Common = new XCommon();
		Language.DailyCompetitions_Dialog = new XDailyCompetitions_Dialog();
		Language.Effects = new XEffects();
		Language.Embassy_Dialog = new XEmbassy_Dialog();
		Language.FB_Connect_Dialog = new XFB_Connect_Dialog();
		Language.Forge_Dialog = new XForge_Dialog();
		Language.GameAccountConnection_Dialog = new XGameAccountConnection_Dialog();
		Language.GameMaintenance = new XGameMaintenance();
		Language.GettingLevel_Dialog = new XGettingLevel_Dialog();
		Language.GooglePlay_Dialog = new XGooglePlay_Dialog();
		Language.Help_Dialog = new XHelp_Dialog();
		Language.Helper = new XHelper();
		Language.HelpForWindow = new XHelpForWindow();
		Language.Hero_Skills = new XHero_Skills();
		Language.Hints = new XHints();
		Language.Information_AboutOtherPlayers_Dialog = new XInformation_AboutOtherPlayers_Dialog();
		Language.InvadersReport_Dialog = new XInvadersReport_Dialog();
		Language.InvateFriends = new XInvateFriends();
		Language.Items = new XItems();
		Language.Items_Mass_Use = new XItems_Mass_Use();
		Language.Items_Store_Dialog = new XItems_Store_Dialog();
		Language.ItemsOfResourseReplenishment_Dialog = new XItemsOfResourseReplenishment_Dialog();
		Language.Jewellery_Dialog = new XJewellery_Dialog();
		Language.Jewellery_MoreInformation = new XJewellery_MoreInformation();
		Language.Kingdom_Dialog = new XKingdom_Dialog();
		Language.KingdomsWar = new XKingdomsWar();
		Language.Lazaret_Dialog = new XLazaret_Dialog();
		Language.Liders = new XLiders();
		Language.Locations = new XLocations();
		Language.Locations_Dialog = new XLocations_Dialog();
		Language.Mail_Dialog = new XMail_Dialog();
		Language.MailMoreDetailed_Dialogs = new XMailMoreDetailed_Dialogs();
		Language.MaintenanceAndForcedUpdate_Dialog = new XMaintenanceAndForcedUpdate_Dialog();
		Language.Market_Dialog = new XMarket_Dialog();
		Language.Materials = new XMaterials();
		Language.Menu_Dialog = new XMenu_Dialog();
		Language.Message = new XMessage();
		Language.News = new XNews();
		Language.NewStrongholdStatistics = new XNewStrongholdStatistics();
		Language.NewYearInvader_Dialog = new XNewYearInvader_Dialog();
		Language.OnslaughtMoreDetailed_Dialog = new XOnslaughtMoreDetailed_Dialog();
		Language.OpeningCinematic = new XOpeningCinematic();
		Language.PalaceWarrior_AnySkill_Screen = new XPalaceWarrior_AnySkill_Screen();
		Language.PalaceWarrior_Armor_Screen = new XPalaceWarrior_Armor_Screen();
		Language.PalaceWarrior_BuyHeroExperience_Screen = new XPalaceWarrior_BuyHeroExperience_Screen();
		Language.PalaceWarrior_ChangeHeroAppearance_Screen = new XPalaceWarrior_ChangeHeroAppearance_Screen();
		Language.PalaceWarrior_Dialog = new XPalaceWarrior_Dialog();
		Language.PalaceWarrior_HeroBonuses_Screen = new XPalaceWarrior_HeroBonuses_Screen();
		Language.PalaceWarrior_HeroSkills_Screen = new XPalaceWarrior_HeroSkills_Screen();
		Language.PlaceOfPower_Title_Dialog = new XPlaceOfPower_Title_Dialog();
		Language.Preloader = new XPreloader();
		Language.PromoCode = new XPromoCode();
		Language.Quests = new XQuests();
		Language.Quests_Dialog = new XQuests_Dialog();
		Language.Ranking_Dialog = new XRanking_Dialog();
		Language.ReportsMoreDetailed_Dialogs = new XReportsMoreDetailed_Dialogs();
		Language.ReportsStatisticsDialog = new XReportsStatisticsDialog();
		Language.Researches = new XResearches();
		Language.Researches_Dialog = new XResearches_Dialog();
		Language.RewardForBuildingsImprovement = new XRewardForBuildingsImprovement();
		Language.RewardForDailyEntranceToGame_Dialog = new XRewardForDailyEntranceToGame_Dialog();
		Language.Roulette_Dialog = new XRoulette_Dialog();
		Language.Runes_Dialog = new XRunes_Dialog();
		Language.ScannerSchild = new XScannerSchild();
		Language.SetHero = new XSetHero();
		Language.Settings_Dialog = new XSettings_Dialog();
		Language.SpeedUpProcess_Dialog = new XSpeedUpProcess_Dialog();
		Language.Storage_Dialog = new XStorage_Dialog();
		Language.Stronghold_Dialog = new XStronghold_Dialog();
		Language.Stronghold_Statistics_AnyResourse_Screen = new XStronghold_Statistics_AnyResourse_Screen();
		Language.Stronghold_Statistics_Attack_Screen = new XStronghold_Statistics_Attack_Screen();
		Language.Stronghold_Statistics_BonusesOfBuildings_Screen = new XStronghold_Statistics_BonusesOfBuildings_Screen();
		Language.Stronghold_Statistics_Common_Screen = new XStronghold_Statistics_Common_Screen();
		Language.Stronghold_Statistics_Defense_Screen = new XStronghold_Statistics_Defense_Screen();
		Language.Stronghold_Statistics_Espionage_Screen = new XStronghold_Statistics_Espionage_Screen();
		Language.Stronghold_Statistics_HelpByResources_Screen = new XStronghold_Statistics_HelpByResources_Screen();
		Language.Stronghold_Statistics_Looted_Screen = new XStronghold_Statistics_Looted_Screen();
		Language.Stronghold_Statistics_Miscellaneous_Screen = new XStronghold_Statistics_Miscellaneous_Screen();
		Language.Stronghold_Statistics_Power_Screen = new XStronghold_Statistics_Power_Screen();
		Language.Stronghold_Statistics_Rating_Screen = new XStronghold_Statistics_Rating_Screen();
		Language.Stronghold_Statistics_Reinforcements_Screen = new XStronghold_Statistics_Reinforcements_Screen();
		Language.Tasks = new XTasks();
		Language.Tasks_Dialog = new XTasks_Dialog();
		Language.Tutorial_1 = new XTutorial_1();
		Language.Tutorial_2 = new XTutorial_2();
		Language.Types_Of_System_Messages = new XTypes_Of_System_Messages();
		Language.Units_1 = new XUnits_1();
		Language.Units_2 = new XUnits_2();
		Language.Units_Dialog = new XUnits_Dialog();
		Language.Vip_Bonuses_Screen = new XVip_Bonuses_Screen();
		Language.Vip_Dialog = new XVip_Dialog();
		Language.Vip_GettingNewLevel_Screen = new XVip_GettingNewLevel_Screen();
		Language.VIP_Purchase_Dialog = new XVIP_Purchase_Dialog();
		Language.WarBloc_Dialog = new XWarBloc_Dialog();
		// After this last assignment, every holder field refers to an object created during this
		// call. Code that copied a holder reference into its own variable or field before the call
		// keeps the old object. That object is no longer reachable through Language.
		Language.WatchTower_Dialog = new XWatchTower_Dialog();
	}
	/// <summary>
	/// Appends to array, in order, the table entry for each comma-separated key in v. Existing
	/// items are kept, so running it twice on one array doubles the list. A repeated key is added
	/// at each of its positions. Example: "id4555,id4556,id4557" on an empty array gives entries at
	/// indices 0, 1 and 2. A null v or array throws a NullReferenceException.
	/// </summary>
	public static void AddRange(JSONArray array, string v)
	{
		// Splits on ',' only, with no trimming. "id1, id2" looks up " id2" with a leading space,
		// and a trailing comma adds one more lookup for an empty key.
		string[] keys = v.Split(new char[]
		{
			','
		});
		// Split with no options keeps empty pieces, and each piece goes through the loop.
		// "id1,,id2" gives three keys with an empty one in the middle, and an empty v gives a
		// single empty key. The number of entries appended is therefore the number of commas in v
		// plus one.
		for (int i = 0; i < keys.Length; i++)
		{
			// Each lookup indexes whatever table listId holds at call time. If initialize has not
			// run, listId is null and the indexer throws a NullReferenceException on the first
			// key, so nothing is appended.
			string aKey = keys[i];
			// There is no check that the key exists. Add is called once per key, found or not, so
			// positions in the array follow positions in v.
			array.Add(Language.listId[aKey]);
		}
	}
}
