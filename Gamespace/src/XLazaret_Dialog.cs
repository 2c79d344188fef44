/// <summary>
/// Supplies the captions and messages for XLazaret_Dialog, each property reading Language.listId
/// with its own fixed key on every access and casting the entry to string.
/// </summary>
public class XLazaret_Dialog {
public XLazaret_Dialog() {
}
public string Amount {
get {
return (string)Language.listId["id12456"];
}
}
public string WoundedAndCapacity {
get {
return (string)Language.listId["id11336"];
}
}
public string RidConfirmText {
get {
return (string)Language.listId["id8300"];
}
}
public string RecoveringWarriors {
get {
return (string)Language.listId["id2266"];
}
}
public string TextForResurrectionTab {
get {
return (string)Language.listId["id8088"];
}
}
public string Tab_Recovery {
get {
return (string)Language.listId["id2258"];
}
}
public string GetRidCaption {
get {
return (string)Language.listId["id8298"];
}
}
/// <summary>
/// Key id8299 sits between GetRidCaption's id8298 and RidConfirmText's id8300, so the three Rid
/// texts have consecutive keys.
/// </summary>
public string RidText {
get {
return (string)Language.listId["id8299"];
}
}
public string RessurectForOt {
get {
return (string)Language.listId["id728"];
}
}
public string Tab_Info {
get {
return (string)Language.listId["id2257"];
}
}
public string CostOfRecovery {
get {
return (string)Language.listId["id2265"];
}
}
public string EmptyResurrectionTabText {
get {
return (string)Language.listId["id8090"];
}
}
public string JarlYouDontHaveWoundedWarriors {
get {
return (string)Language.listId["id2268"];
}
}
public string Tab_Resurrection {
get {
return (string)Language.listId["id8087"];
}
}
}
