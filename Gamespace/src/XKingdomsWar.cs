/// <summary>
/// Serves the display texts for kingdoms at war, such as moving a town between kingdoms,
/// competition results and limits on actions in an enemy kingdom. Each string property indexes
/// Language.listId with a fixed key on every read and casts the entry to string, so this class
/// keeps no copy of those texts. The two array properties work differently: on first read each
/// creates a SimpleJson.JSONArray, hands it and a comma-separated key list to Language.AddRange,
/// then keeps that instance in its field and returns it from then on. The parameterless constructor
/// does nothing, so properties can be read in any order.
/// </summary>
public class XKingdomsWar {
/// <summary>
/// Cache behind LocationDescription; null until that property is first read, and nothing in this
/// class sets it back to null.
/// </summary>
private SimpleJson.JSONArray _LocationDescription;
/// <summary>
/// Cache behind LocationName, filled on its first read and kept for the life of the object.
/// </summary>
private SimpleJson.JSONArray _LocationName;
public XKingdomsWar() {
}
public string NotOccupiedCanMoveTownSelectItem {
get {
return (string)Language.listId["id753"];
}
}
public string YouCannotTakePartOnslaughtThatIsTakingPlaceInAnotherKingdom {
get {
return (string)Language.listId["id11614"];
}
}
public string SystemMessageChat {
get {
return (string)Language.listId["id11618"];
}
}
public string YourKingdomNotTakePartInCompetitionBecouseYoursKingdomYoung {
get {
return (string)Language.listId["id11677"];
}
}
public string AreYouSureWantReturnYourTownBackYourHomeKingdom {
get {
return (string)Language.listId["id11630"];
}
}
public string CompetitionStatistics {
get {
return (string)Language.listId["id11569"];
}
}
public string KvkTwoVictoryCompetitions_Text {
get {
return (string)Language.listId["id12688"];
}
}
public string YouCannotRelocateYourTownHereBattleEndsOneMinute {
get {
return (string)Language.listId["id12024"];
}
}
public string YouGetItemsForTakingPartInTheCompetition {
get {
return (string)Language.listId["id11673"];
}
}
public string YouCannotHelpThisJarlBecauseInAnotherKingdom {
get {
return (string)Language.listId["id11656"];
}
}
public string KingdomsBattleRevengeEnds {
get {
return (string)Language.listId["id12812"];
}
}
public string InEnemyKingdom {
get {
return (string)Language.listId["id12702"];
}
}
/// <summary>
/// Caption and body texts come in pairs on neighbouring keys: this _Text member reads id11578, one
/// above LocationOccupiedCaption's id11577.
/// </summary>
public string LocationOccupiedCaption_Text {
get {
return (string)Language.listId["id11578"];
}
}
public string KingdomsBattle_Revenge {
get {
return (string)Language.listId["id12618"];
}
}
public string AreYouSureWantRelocateYourTownAnEnemyKingdom {
get {
return (string)Language.listId["id11629"];
}
}
public string InHomeAndEnemyKingdoms {
get {
return (string)Language.listId["id12704"];
}
}
public string RefreshPoint_Label {
get {
return (string)Language.listId["id4154"];
}
}
public string UseItemMoveYourTownOnGlobalMapOrAnotherKingdom {
get {
return (string)Language.listId["id806"];
}
}
public string JarlInAnotherKingdomYouCannotSendReinforcements {
get {
return (string)Language.listId["id11605"];
}
}
public string YouCannotJoinOnslaughtInAnotherKingdom {
get {
return (string)Language.listId["id11615"];
}
}
public string YouCantLongerSendMessagesChat {
get {
return (string)Language.listId["id11564"];
}
}
public string ItemMovingBeginner_Text {
get {
return (string)Language.listId["id11604"];
}
}
public string KingdomsCompetitionEndsIn {
get {
return (string)Language.listId["id11555"];
}
}
public string KingdomsBattle_Plashka {
get {
return (string)Language.listId["id11662"];
}
}
public string LocationOccupiedCaption {
get {
return (string)Language.listId["id11577"];
}
}
public string MessagesInChatCanViewOnlyJarlsInEnemyKingdom {
get {
return (string)Language.listId["id11660"];
}
}
public string RelocateWithHelpOfItemAvailableForClanMembers {
get {
return (string)Language.listId["id11581"];
}
}
public string YouCannotAttackJarlsInEnemyKingdomIfHeNoClan {
get {
return (string)Language.listId["id11676"];
}
}
public string JarlsWithoutPoints {
get {
return (string)Language.listId["id11566"];
}
}
public string ScreenRelocatedToAnotherKingdom_Text {
get {
return (string)Language.listId["id11575"];
}
}
public string ArrivedFrom {
get {
return (string)Language.listId["id11568"];
}
}
public string VictoryInCompetitionMessages_Text {
get {
return (string)Language.listId["id11623"];
}
}
public string ScreenRelocatedToYourHomeKingdom_Text {
get {
return (string)Language.listId["id11576"];
}
}
public string CompetitionEndedAt {
get {
return (string)Language.listId["id11563"];
}
}
public string RelocateForDurationOfCompetition {
get {
return (string)Language.listId["id11572"];
}
}
public string TheLocationYourTownBeforeItWasRelocatedAnotherKingdom {
get {
return (string)Language.listId["id11620"];
}
}
public string YourOpponentInCompetition {
get {
return (string)Language.listId["id11562"];
}
}
public string ArrivedFromKingdomPlayerScreen {
get {
return (string)Language.listId["id11631"];
}
}
public string RankingBtn {
get {
return (string)Language.listId["id11624"];
}
}
public SimpleJson.JSONArray LocationDescription {
get {
// Once built, the same array object goes to every caller, so a change one caller makes to it is
// seen by all later reads.
if (_LocationDescription != null) {
return _LocationDescription;
}
// The field is assigned before AddRange runs, so if AddRange throws, the next read finds a
// non-null field and returns this array without filling it again.
_LocationDescription = new SimpleJson.JSONArray();
// Nine keys, the same count as LocationName, go to AddRange as one comma-separated string with no
// spaces.
Language.AddRange(_LocationDescription, "id12652,id12653,id12654,id12655,id12656,id12657,id12683,id12684,id12685");
return _LocationDescription;
}
}
public string RelocateCannotWithHelpOfItemAvailableForClanMembers {
get {
return (string)Language.listId["id11582"];
}
}
/// <summary>
/// YourKingdom id11559, OpponentKingdom id11560, OtherOppositions id11561 and
/// YourOpponentInCompetition id11562 form a run of consecutive keys.
/// </summary>
public string YourKingdom {
get {
return (string)Language.listId["id11559"];
}
}
public string YouCannotQuitClanWhileAnotherKingdom {
get {
return (string)Language.listId["id11565"];
}
}
public string RelocateToChangeKingdom {
get {
return (string)Language.listId["id11574"];
}
}
public string YourTownsEchoCaption {
get {
return (string)Language.listId["id11579"];
}
}
public string KingdomsBattleEndYouCannotRelocateYourTownHere {
get {
return (string)Language.listId["id11640"];
}
}
public string ItemAllowsReturnYourTownInYourKingdom {
get {
return (string)Language.listId["id11570"];
}
}
public string NewLocationsGoldOfTheGods_BonusScreen {
get {
return (string)Language.listId["id11661"];
}
}
public string CompetitionEndsIn {
get {
return (string)Language.listId["id11557"];
}
}
public SimpleJson.JSONArray LocationName {
get {
// Same build-once pattern as LocationDescription: the first read falls through to create and fill
// the array, and later reads stop here.
if (_LocationName != null) {
return _LocationName;
}
_LocationName = new SimpleJson.JSONArray();
// Example: the first read passes these nine keys and stores the array; a second read finds
// _LocationName set and returns that same object, so AddRange runs at most once per instance.
Language.AddRange(_LocationName, "id12646,id12647,id12648,id12649,id12650,id12651,id12680,id12681,id12682");
return _LocationName;
}
}
public string YouCannotUseItemWhileAnotherKingdom {
get {
return (string)Language.listId["id11554"];
}
}
/// <summary>
/// Body form of YouCannotCreateClanInAnotherKingdom, which reads the key just below this one,
/// id11653.
/// </summary>
public string YouCannotCreateClanInAnotherKingdom_Text {
get {
return (string)Language.listId["id11654"];
}
}
public string ScreenBonusKingdomsCompetition_Text {
get {
return (string)Language.listId["id11627"];
}
}
public string NewLocations_GiftsOfGods {
get {
return (string)Language.listId["id12669"];
}
}
/// <summary>
/// Body text for SystemMessageChat, stored under the next key after it.
/// </summary>
public string SystemMessageChat_Text {
get {
return (string)Language.listId["id11619"];
}
}
public string ConditionsOfReturnFromAnotherKingdom {
get {
return (string)Language.listId["id11583"];
}
}
public string YouCannotCreateClanInAnotherKingdom {
get {
return (string)Language.listId["id11653"];
}
}
public string YouCannotCapturePlaceOfPowerInEnemyKingdom_Text {
get {
return (string)Language.listId["id11663"];
}
}
public string OtherOppositions {
get {
return (string)Language.listId["id11561"];
}
}
public string ItemUsedRelocateYourTownToAnEnemyKingdom_Text {
get {
return (string)Language.listId["id11585"];
}
}
public string WithHelpOfItemNYouAtAnyMomentKindomsWarYouCanTransferTown {
get {
return (string)Language.listId["id11573"];
}
}
public string LocationNotOccupiedSelectOneOptions {
get {
return (string)Language.listId["id11571"];
}
}
public string YouCannotPerformActionWhileBeingInYourHomeKingdom {
get {
return (string)Language.listId["id11642"];
}
}
public string YouWantToGoCoordinatesYourTownsEcho {
get {
return (string)Language.listId["id11584"];
}
}
public string OpponentKingdom {
get {
return (string)Language.listId["id11560"];
}
}
/// <summary>
/// InEnemyKingdom id12702, InHomeKingdom id12703 and InHomeAndEnemyKingdoms id12704 are the three
/// location choices on consecutive keys.
/// </summary>
public string InHomeKingdom {
get {
return (string)Language.listId["id12703"];
}
}
}
