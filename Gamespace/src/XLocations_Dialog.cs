/// <summary>
/// Supplies the texts for the location dialog: ownership and capture states, resource amounts, gold
/// mine information, rules for moving a city and the invaders notice. Each string property indexes
/// Language.listId with a fixed key on every read and casts the entry to string, keeping no copy.
/// Timing is the only cached member: it builds a SimpleJson.JSONArray from six keys on its first
/// read and returns that same array afterwards. No property depends on another, so callers may read
/// them in any order.
/// </summary>
public class XLocations_Dialog {
/// <summary>
/// Holds the Timing list once built; stays null until that property is first read.
/// </summary>
private SimpleJson.JSONArray _Timing;
public XLocations_Dialog() {
}
public string ThisCityBelongsToYou {
get {
return (string)Language.listId["id2804"];
}
}
/// <summary>
/// The invaders notice is split across Invaders_Text_Caption1, Caption2 and Part1 to Part3, each
/// fetched separately here; this class does not join them.
/// </summary>
public string Invaders_Text_Part3 {
get {
return (string)Language.listId["id7932"];
}
}
public string GoldMineDisappear {
get {
return (string)Language.listId["id11652"];
}
}
public string CannotAttackLocationCapturedByJarlOfYourClan {
get {
return (string)Language.listId["id1808"];
}
}
/// <summary>
/// Third part of the gold mine text; InfoGoldMine_Text_p1 and p2 read the two keys just before this
/// one, id743 and id744.
/// </summary>
public string InfoGoldMine_Text_p3 {
get {
return (string)Language.listId["id745"];
}
}
public string LocationCapturedByYourClansman {
get {
return (string)Language.listId["id1807"];
}
}
/// <summary>
/// Resource amount labels use a run of keys: WoodAmount id1103, SilverAmount id1104, FoodAmount
/// id1105, MetalAmount id1106, GoldAmount id1107, StoneAmount id1108.
/// </summary>
public string MetalAmount {
get {
return (string)Language.listId["id1106"];
}
}
public string InfoGoldOfGodsMine_SpeedText {
get {
return (string)Language.listId["id11609"];
}
}
public string Level {
get {
return (string)Language.listId["id2797"];
}
}
/// <summary>
/// YourForcesAreInLocation, YourForcesAreAttackingLocation and YourForcesAreLeavingLocation use
/// keys id1110, id1111 and id1112, one per state of the forces at the location.
/// </summary>
public string YourForcesAreInLocation {
get {
return (string)Language.listId["id1110"];
}
}
public string BonusLocation {
get {
return (string)Language.listId["id12689"];
}
}
public string MoreResourcesMoreMaterials {
get {
return (string)Language.listId["id12686"];
}
}
/// <summary>
/// MovingCityIsImpossible and MovingCityIsPossible sit on adjacent keys, id2794 and id2795.
/// </summary>
public string MovingCityIsPossible {
get {
return (string)Language.listId["id2795"];
}
}
public string ChooseTimeTillBeginningOfJointOnslaughtOfTargetWithinAllForcesUnitedUnderYourBanners {
get {
return (string)Language.listId["id6253"];
}
}
public string PlayerHas {
get {
return (string)Language.listId["id2796"];
}
}
public string ThisIsYourCity {
get {
return (string)Language.listId["id2004"];
}
}
/// <summary>
/// The possible and impossible forms of this message use neighbouring keys, id6019 here and id6018
/// in LocationIsNotCapturedTransferringCityCanNot.
/// </summary>
public string LocationIsNotCapturedTransferringCityPossible {
get {
return (string)Language.listId["id6019"];
}
}
public string YourForcesAreLeavingLocation {
get {
return (string)Language.listId["id1112"];
}
}
public string MillennialForest {
get {
return (string)Language.listId["id6810"];
}
}
public string ThisLocationIsFree {
get {
return (string)Language.listId["id1100"];
}
}
public string InfoGoldMine_Text {
get {
return (string)Language.listId["id7539"];
}
}
public string Invaders_Text_Caption2 {
get {
return (string)Language.listId["id7931"];
}
}
public string InfoGoldMine_Text_p1 {
get {
return (string)Language.listId["id743"];
}
}
public string NotOccupied {
get {
return (string)Language.listId["id750"];
}
}
public string Invaders_Text_Part1 {
get {
return (string)Language.listId["id7866"];
}
}
public string LocationLevel {
get {
return (string)Language.listId["id1102"];
}
}
public string SilverAmount {
get {
return (string)Language.listId["id1104"];
}
}
public string Invaders_Text_Part2 {
get {
return (string)Language.listId["id7930"];
}
}
public string FoodAmount {
get {
return (string)Language.listId["id1105"];
}
}
public string RequiredItemsIsMissing {
get {
return (string)Language.listId["id7451"];
}
}
public string StoneAmount {
get {
return (string)Language.listId["id1108"];
}
}
public string InfoBonuseMine_Revenge_Text {
get {
return (string)Language.listId["id12671"];
}
}
public string Coordinates {
get {
return (string)Language.listId["id6325"];
}
}
public string OtherPlayerCityActiveShield {
get {
return (string)Language.listId["id7720"];
}
}
public string InCityRunsPeaceTreatyAttackOrEspionageIsImpossible {
get {
return (string)Language.listId["id2799"];
}
}
public SimpleJson.JSONArray Timing {
get {
// After the first read the cached array is returned as is, so every caller shares one instance and
// any change to it persists.
if (_Timing != null) {
return _Timing;
}
// Assigned before filling, so if AddRange throws, later reads return this array without refilling
// it.
_Timing = new SimpleJson.JSONArray();
// Six keys passed as one string; the first read pays for the AddRange call and later reads cost
// only the null check.
Language.AddRange(_Timing, "id6255,id6256,id6257,id6258,id6259,id6260");
return _Timing;
}
}
public string Status {
get {
return (string)Language.listId["id6319"];
}
}
public string WithHelpOfItemYouAtAnyMomentCanMoveYourCity {
get {
return (string)Language.listId["id2808"];
}
}
public string LocationIsNotCapturedTransferringCityCanNot {
get {
return (string)Language.listId["id6018"];
}
}
public string UnderProtection {
get {
return (string)Language.listId["id6322"];
}
}
public string InfoGoldMine_Text_p2 {
get {
return (string)Language.listId["id744"];
}
}
public string WhilePlaceOfPowerIsInStatusUnderProtectionYouCantAttackIt {
get {
return (string)Language.listId["id6323"];
}
}
public string Connected_Win_Name_BeginningOfOnslaught {
get {
return (string)Language.listId["id6252"];
}
}
public string CityLevel {
get {
return (string)Language.listId["id1101"];
}
}
public string PlacePowerCapturedYourClanAndIsInProtectedYouCanSendItToTheirReinforcement {
get {
return (string)Language.listId["id6451"];
}
}
public string ResourceProductionInProgress {
get {
return (string)Language.listId["id1109"];
}
}
public string ClansChief {
get {
return (string)Language.listId["id6402"];
}
}
public string YouCanPlaceYourTownHereButRememberIfAnEnemyAttackIsSuccessfulTownWillBeRelocatedToARandomSpotOnGlobalMap {
get {
return (string)Language.listId["id6811"];
}
}
public string WoodAmount {
get {
return (string)Language.listId["id1103"];
}
}
public string NotCapturedCantMoveTownTownLevelIsAbove5 {
get {
return (string)Language.listId["id7452"];
}
}
public string InfoGoldOfGodsMine_Text {
get {
return (string)Language.listId["id11610"];
}
}
public string MovingCityIsImpossible {
get {
return (string)Language.listId["id2794"];
}
}
public string LocationCapturedByAnotherPlayer {
get {
return (string)Language.listId["id1113"];
}
}
/// <summary>
/// Timer text for the gold of the gods mine; InfoGoldOfGodsMine_SpeedText and
/// InfoGoldOfGodsMine_Text take the next two keys, id11609 and id11610.
/// </summary>
public string GoldOfTheGodsTimer_Text {
get {
return (string)Language.listId["id11608"];
}
}
public string Invaders_Text_Caption1 {
get {
return (string)Language.listId["id7929"];
}
}
public string LocationNotCapturedCantMoveTownTownLevelAndNotYourOpponent {
get {
return (string)Language.listId["id3498"];
}
}
public string PlacePowerCapturedByAStrangerClansAndIsInProtectedAttackLocationIsNotPossible {
get {
return (string)Language.listId["id6450"];
}
}
/// <summary>
/// Caption form; InfoBonuseMine_Revenge_Text takes the following key, id12671.
/// </summary>
public string InfoBonuseMine_Revenge {
get {
return (string)Language.listId["id12670"];
}
}
public string YourForcesAreAttackingLocation {
get {
return (string)Language.listId["id1111"];
}
}
public string OhJarlGodsFavorYouByRevealingPlaceOfPower {
get {
return (string)Language.listId["id6417"];
}
}
/// <summary>
/// Caption for InfoGoldMine_Text, which reads the key one below this, id7539.
/// </summary>
public string InfoGoldMine_TextCaption {
get {
return (string)Language.listId["id7540"];
}
}
public string City {
get {
return (string)Language.listId["id6324"];
}
}
public string Open {
get {
return (string)Language.listId["id6320"];
}
}
public string Title {
get {
return (string)Language.listId["id6326"];
}
}
public string CoordinatesChiefs {
get {
return (string)Language.listId["id6449"];
}
}
public string Alliance {
get {
return (string)Language.listId["id2006"];
}
}
public string GoldAmount {
get {
return (string)Language.listId["id1107"];
}
}
public string LocationNotCaptured {
get {
return (string)Language.listId["id1099"];
}
}
public string CitiesOfOtherJarlsUsuallyAreGoodProtectedButInCaseOfSuccessfulAttackLootWillCompensateAllLosses {
get {
return (string)Language.listId["id2798"];
}
}
public string Siege {
get {
return (string)Language.listId["id6321"];
}
}
public string Power {
get {
return (string)Language.listId["id2007"];
}
}
public string IsMissing {
get {
return (string)Language.listId["id1792"];
}
}
}
