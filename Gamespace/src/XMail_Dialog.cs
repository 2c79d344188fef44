/// <summary>
/// Supplies the texts for the mail dialog: tab names, report titles for attacks, espionage, defence
/// and resource runs, clan notices and contact labels. Every property indexes Language.listId with
/// a fixed key on each read and casts the entry to string, so nothing is cached and the class holds
/// no fields. The constructor does no work, so an instance can be created and read at any time.
/// </summary>
public class XMail_Dialog {
public XMail_Dialog() {
}
public string PlayerLeftClan {
get {
return (string)Language.listId["id2272"];
}
}
public string YouHaveBeenLeftByReinforcements {
get {
return (string)Language.listId["id2246"];
}
}
public string EnemySuccessfullyConductedEspionage {
get {
return (string)Language.listId["id2245"];
}
}
public string MessageToAllClanParticipants {
get {
return (string)Language.listId["id2279"];
}
}
/// <summary>
/// Tab labels run in key order: Tab_Dialogs id2225, Tab_Reports id2226, Tab_Contacts id2227,
/// Tab_System id2228.
/// </summary>
public string Tab_Contacts {
get {
return (string)Language.listId["id2227"];
}
}
/// <summary>
/// SuccessfulDefense id2236 and UnsuccessfulDefense id2237 follow straight after the espionage
/// titles.
/// </summary>
public string SuccessfulDefense {
get {
return (string)Language.listId["id2236"];
}
}
public string UnsuccessfulEspionage {
get {
return (string)Language.listId["id2235"];
}
}
public string Town {
get {
return (string)Language.listId["id2253"];
}
}
public string NoLetters {
get {
return (string)Language.listId["id2915"];
}
}
public string ArrivedReinforcements {
get {
return (string)Language.listId["id2239"];
}
}
public string ResourcesReturned_Text {
get {
return (string)Language.listId["id3490"];
}
}
/// <summary>
/// YouLeftClan id2271, PlayerLeftClan id2272 and PlayerJoinedClan id2273 cover membership changes
/// on consecutive keys.
/// </summary>
public string YouLeftClan {
get {
return (string)Language.listId["id2271"];
}
}
public string InvitationBeenDenied {
get {
return (string)Language.listId["id2277"];
}
}
public string ReinforcementsDefeated {
get {
return (string)Language.listId["id2243"];
}
}
public string SavedContact {
get {
return (string)Language.listId["id2250"];
}
}
public string CommentToContact {
get {
return (string)Language.listId["id2255"];
}
}
public string LoadingMessages {
get {
return (string)Language.listId["id2848"];
}
}
public string UnsuccessfulGoldHarvest {
get {
return (string)Language.listId["id7838"];
}
}
public string ReinforcementTookOver {
get {
return (string)Language.listId["id2247"];
}
}
public string UpdateLetter {
get {
return (string)Language.listId["id710"];
}
}
public string DeleteContact {
get {
return (string)Language.listId["id787"];
}
}
public string ClanDisbanded {
get {
return (string)Language.listId["id711"];
}
}
public string ShowFullList {
get {
return (string)Language.listId["id5688"];
}
}
/// <summary>
/// The ResourcesReturned texts form a set on keys id3487 to id3491: _Convoy, this base text,
/// _Warning, _Text and _Caption.
/// </summary>
public string ResourcesReturned {
get {
return (string)Language.listId["id3488"];
}
}
public string ResourcesReturned_Warning {
get {
return (string)Language.listId["id3489"];
}
}
/// <summary>
/// Attack and espionage report titles take consecutive keys: SuccessfulAttack id2232,
/// UnsuccessfulAttack id2233, SuccessfulEspionage id2234, UnsuccessfulEspionage id2235.
/// </summary>
public string UnsuccessfulAttack {
get {
return (string)Language.listId["id2233"];
}
}
public string Tab_System {
get {
return (string)Language.listId["id2228"];
}
}
public string YourRequestBeenDenied {
get {
return (string)Language.listId["id2270"];
}
}
public string FindContact_Label {
get {
return (string)Language.listId["id692"];
}
}
public string SuccessfulEspionage {
get {
return (string)Language.listId["id2234"];
}
}
public string UnsuccessfulYeldResources {
get {
return (string)Language.listId["id694"];
}
}
/// <summary>
/// Unrelated to XLocations.Name: that member is a cached array, while this one is a single string
/// read on each access.
/// </summary>
public string Name {
get {
return (string)Language.listId["id2251"];
}
}
public string ResourcesReturned_Convoy {
get {
return (string)Language.listId["id3487"];
}
}
public string SystemMessage {
get {
return (string)Language.listId["id2315"];
}
}
public string UnsuccessfulDefense {
get {
return (string)Language.listId["id2237"];
}
}
public string PlayerJoinedClan {
get {
return (string)Language.listId["id2273"];
}
}
public string Tab_Dialogs {
get {
return (string)Language.listId["id2225"];
}
}
public string InvitationToClan {
get {
return (string)Language.listId["id2269"];
}
}
public string YourReinforcementsArrived {
get {
return (string)Language.listId["id2241"];
}
}
public string YourReinforcementsWithdrawn {
get {
return (string)Language.listId["id2240"];
}
}
public string ResourcesReturned_Caption {
get {
return (string)Language.listId["id3491"];
}
}
/// <summary>
/// City here reads id2248, a different key from XLocations_Dialog.City and from Town in this class.
/// </summary>
public string City {
get {
return (string)Language.listId["id2248"];
}
}
public string ClansBattleSpyDetected {
get {
return (string)Language.listId["id7705"];
}
}
/// <summary>
/// The two onslaught outcomes use the neighbouring keys id6296 and id6297.
/// </summary>
public string SuccessfulOnslaught {
get {
return (string)Language.listId["id6296"];
}
}
public string UnsuccessfulOnslaught {
get {
return (string)Language.listId["id6297"];
}
}
public string YouExposedEspionage {
get {
return (string)Language.listId["id2244"];
}
}
public string YouReceivedGift {
get {
return (string)Language.listId["id2314"];
}
}
public string SuccessfulCollectionOfResources {
get {
return (string)Language.listId["id2238"];
}
}
public string Tab_Reports {
get {
return (string)Language.listId["id2226"];
}
}
public string Win_Name {
get {
return (string)Language.listId["id2224"];
}
}
/// <summary>
/// InvitationToClan, InvitationBeenDenied and InvitationAccepted read id2269, id2277 and id2278.
/// </summary>
public string InvitationAccepted {
get {
return (string)Language.listId["id2278"];
}
}
public string ChosenNewLeaderOfClan {
get {
return (string)Language.listId["id2275"];
}
}
public string SuccessfulAttack {
get {
return (string)Language.listId["id2232"];
}
}
public string Location {
get {
return (string)Language.listId["id2249"];
}
}
public string Alliance {
get {
return (string)Language.listId["id2252"];
}
}
public string ResourcesReceived {
get {
return (string)Language.listId["id2320"];
}
}
}
