/// <summary>
/// Maps each help topic to a display string. Every property indexes Language.listId with one fixed
/// key and casts the result to string, and nothing is stored between reads, so each read sees the
/// table's current contents. All keys fall between id12705 and id12815, but the properties are
/// declared in no key order. Related topics usually take adjacent keys, so checking the keys next
/// to a given one means searching the class for them rather than reading neighbouring declarations.
/// No property depends on another or on call order.
/// </summary>
public class XHelpForWindow{

	/// <summary>
	/// Daily uses id12747, one above DailyFarmResoucesAll's id12746, so the general entry of a
	/// topic does not always hold the lowest key.
	/// </summary>
	public string Daily {get{return (string)Language.listId["id12747"];
}}

	/// <summary>
	/// Clan and its thirteen Clan-prefixed siblings use every key from id12707 to id12720, one
	/// each. For example, ClanWriteMessage is id12708 and ClanEnemyFromList is id12720.
	/// </summary>
	public string ClanChangeDescription {get{return (string)Language.listId["id12718"];
}}

	public string PlayerEnemyArmorInfo {get{return (string)Language.listId["id12749"];
}}

	public string VipLevelBonus {get{return (string)Language.listId["id12734"];
}}

	public string ClanStore {get{return (string)Language.listId["id12711"];
}}

	public string PlacePower {get{return (string)Language.listId["id12800"];
}}

	/// <summary>
	/// The same resource sits at different offsets in the two resource runs. ResBuildings uses
	/// id12794 to id12798, ending with Silver. MapRes uses id12802 to id12808, starting with Silver
	/// and adding Gold and GodGold. A key in one run therefore can't be worked out from the other
	/// run's order.
	/// </summary>
	public string ResBuildingsSilver {get{return (string)Language.listId["id12798"];
}}

	public string Bank {get{return (string)Language.listId["id12721"];
}}

	public string HeroSetOpenSlot {get{return (string)Language.listId["id12751"];
}}

	/// <summary>
	/// id12705 is the lowest key in the class, and MeadHallReinforce takes the next one, id12706.
	/// </summary>
	public string MeadHall {get{return (string)Language.listId["id12705"];
}}

	public string HeroSetSave {get{return (string)Language.listId["id12750"];
}}

	public string ResBuildingsFarm {get{return (string)Language.listId["id12794"];
}}

	/// <summary>
	/// The Forge group fills id12724 to id12728, but ForgeCreateItem takes the first key while
	/// Forge itself has id12725.
	/// </summary>
	public string ForgeCreateItem {get{return (string)Language.listId["id12724"];
}}

	public string Vault {get{return (string)Language.listId["id12809"];
}}

	public string MapResGold {get{return (string)Language.listId["id12807"];
}}

	public string ClanMenuMember {get{return (string)Language.listId["id12713"];
}}

	/// <summary>
	/// The Palace group fills id12777 to id12782. Palace is first, then the stats, economy and
	/// three military texts in that order.
	/// </summary>
	public string PalaceMilitaryGeneralInfo {get{return (string)Language.listId["id12780"];
}}

	public string ClanCreateShield {get{return (string)Language.listId["id12717"];
}}

	public string ClanTitleMember {get{return (string)Language.listId["id12714"];
}}

	public string ClanItemBuy {get{return (string)Language.listId["id12712"];
}}

	public string Clan {get{return (string)Language.listId["id12707"];
}}

	public string MenuBlackList {get{return (string)Language.listId["id12767"];
}}

	public string MapResGodGold {get{return (string)Language.listId["id12808"];
}}

	public string ClanAdmission {get{return (string)Language.listId["id12715"];
}}

	public string ClanChangeShield {get{return (string)Language.listId["id12709"];
}}

	/// <summary>
	/// ShrineOdin (id12740) and its three prefixed entries use the consecutive keys id12740 to
	/// id12743.
	/// </summary>
	public string ShrineOdinSpeedUpProccess {get{return (string)Language.listId["id12741"];
}}

	public string ClanMenuMemberMakeLider {get{return (string)Language.listId["id12719"];
}}

	public string News {get{return (string)Language.listId["id12774"];
}}

	public string JewelleryChoiceStoneRune {get{return (string)Language.listId["id12755"];
}}

	public string Rating {get{return (string)Language.listId["id12786"];
}}

	public string Market {get{return (string)Language.listId["id12759"];
}}

	/// <summary>
	/// MapCity, MapWorld and MapKingdom hold the three highest keys, id12813 to id12815. Vault's
	/// id12809 sits just below them.
	/// </summary>
	public string MapCity {get{return (string)Language.listId["id12813"];
}}

	/// <summary>
	/// Vip, VipLevelBonus and VipItems take id12733 to id12735 in that order.
	/// </summary>
	public string Vip {get{return (string)Language.listId["id12733"];
}}

	/// <summary>
	/// The Invaiders entries use id12769 to id12772: the base text, then Lair, Energy and MoreInfo.
	/// </summary>
	public string Invaiders {get{return (string)Language.listId["id12769"];
}}

	public string ClanHelpMembes {get{return (string)Language.listId["id12710"];
}}

	public string JewelleryStash {get{return (string)Language.listId["id12756"];
}}

	public string ResBuildingsStone {get{return (string)Language.listId["id12797"];
}}

	public string Boosts {get{return (string)Language.listId["id12729"];
}}

	public string PlayerEnemy {get{return (string)Language.listId["id12748"];
}}

	public string MapResSilver {get{return (string)Language.listId["id12802"];
}}

	public string WarBlockOnslaughtMember {get{return (string)Language.listId["id12791"];
}}

	public string ForgeListMaterial {get{return (string)Language.listId["id12726"];
}}

	public string HeroAbode {get{return (string)Language.listId["id12793"];
}}

	public string DailyFarmResoucesAll {get{return (string)Language.listId["id12746"];
}}

	public string MenuHelp {get{return (string)Language.listId["id12766"];
}}

	public string WarBlock {get{return (string)Language.listId["id12790"];
}}

	/// <summary>
	/// PlacePowerWorldmap (id12799) comes just before PlacePower (id12800) and PlacePowerTitle
	/// (id12801), so the base entry is not first here either.
	/// </summary>
	public string PlacePowerWorldmap {get{return (string)Language.listId["id12799"];
}}

	public string Landmarks {get{return (string)Language.listId["id12758"];
}}

	public string MassUseChoiceAmountItem {get{return (string)Language.listId["id12773"];
}}

	public string Onslaught {get{return (string)Language.listId["id12787"];
}}

	public string MeadHallReinforce {get{return (string)Language.listId["id12706"];
}}

	public string MapWorld {get{return (string)Language.listId["id12814"];
}}

	public string ShrineOdin {get{return (string)Language.listId["id12740"];
}}

	public string MoreInfo {get{return (string)Language.listId["id12723"];
}}

	/// <summary>
	/// A shared prefix does not mean adjacent keys. Navigator reads id12757, while NavigatorInfo
	/// reads id12788.
	/// </summary>
	public string NavigatorInfo {get{return (string)Language.listId["id12788"];
}}

	public string Forge {get{return (string)Language.listId["id12725"];
}}

	public string MapResStone {get{return (string)Language.listId["id12806"];
}}

	public string Oracle {get{return (string)Language.listId["id12775"];
}}

	public string Chat {get{return (string)Language.listId["id12738"];
}}

	public string Proccess {get{return (string)Language.listId["id12785"];
}}

	public string Lazaret {get{return (string)Language.listId["id12752"];
}}

	public string OracleTreeResearches {get{return (string)Language.listId["id12776"];
}}

	public string Settings {get{return (string)Language.listId["id12789"];
}}

	public string PalaceMilitaryArmy {get{return (string)Language.listId["id12781"];
}}

	public string ClanWriteMessage {get{return (string)Language.listId["id12708"];
}}

	/// <summary>
	/// BuildingConstructionMenu (id12730) is one below BuildingConstruction (id12731).
	/// </summary>
	public string BuildingConstructionMenu {get{return (string)Language.listId["id12730"];
}}

	public string Quests {get{return (string)Language.listId["id12784"];
}}

	/// <summary>
	/// Menu, MenuHelp and MenuBlackList take id12765 to id12767.
	/// </summary>
	public string Menu {get{return (string)Language.listId["id12765"];
}}

	public string PalaceEconomResBtn {get{return (string)Language.listId["id12779"];
}}

	public string ShrineOdinMarch {get{return (string)Language.listId["id12742"];
}}

	public string ClanChangeClanName {get{return (string)Language.listId["id12716"];
}}

	public string MapResMine {get{return (string)Language.listId["id12805"];
}}

	public string Tasks {get{return (string)Language.listId["id12768"];
}}

	public string Barracks {get{return (string)Language.listId["id12736"];
}}

	public string InvaidersEnergy {get{return (string)Language.listId["id12771"];
}}

	public string ShrineOdinGarrisons {get{return (string)Language.listId["id12743"];
}}

	public string PalaceMilitaryHistory {get{return (string)Language.listId["id12782"];
}}

	public string ChatPlayerInfo {get{return (string)Language.listId["id12739"];
}}

	public string MapKingdom {get{return (string)Language.listId["id12815"];
}}

	public string BuildingConstruction {get{return (string)Language.listId["id12731"];
}}

	public string Jewellery {get{return (string)Language.listId["id12754"];
}}

	public string VipItems {get{return (string)Language.listId["id12735"];
}}

	public string ResBuildingsMine {get{return (string)Language.listId["id12796"];
}}

	public string Mail {get{return (string)Language.listId["id12783"];
}}

	public string CuponAward {get{return (string)Language.listId["id12745"];
}}

	public string ItemShopItem {get{return (string)Language.listId["id12753"];
}}

	public string MarketResourcesHelp {get{return (string)Language.listId["id12760"];
}}

	public string ClanEnemyFromList {get{return (string)Language.listId["id12720"];
}}

	public string ResBuildingsLumber {get{return (string)Language.listId["id12795"];
}}

	public string InvaidersLair {get{return (string)Language.listId["id12770"];
}}

	public string Palace {get{return (string)Language.listId["id12777"];
}}

	public string MapResFarm {get{return (string)Language.listId["id12803"];
}}

	public string Navigator {get{return (string)Language.listId["id12757"];
}}

	public string ForgeStash {get{return (string)Language.listId["id12728"];
}}

	public string BarracksUnitInfo {get{return (string)Language.listId["id12737"];
}}

	public string InvaidersMoreInfo {get{return (string)Language.listId["id12772"];
}}

	public string ForgeStoneInfoRemove {get{return (string)Language.listId["id12727"];
}}

	public string PlacePowerTitle {get{return (string)Language.listId["id12801"];
}}

	public string MapResLumber {get{return (string)Language.listId["id12804"];
}}

	public string Wall {get{return (string)Language.listId["id12792"];
}}

	public string BuyResourcesBuy {get{return (string)Language.listId["id12732"];
}}

	public string PalaceStatsResources {get{return (string)Language.listId["id12778"];
}}

	public string CuponActivation {get{return (string)Language.listId["id12744"];
}}

	public string BankLucrativeOffer {get{return (string)Language.listId["id12722"];
}}
}
