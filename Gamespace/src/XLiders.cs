/// <summary>
/// Holds lists of display texts for XLiders, each a SimpleJson.JSONArray filled by
/// Language.AddRange from a fixed comma-separated key list on first read and then cached in its own
/// field. LeadersBonus is the one plain string and is looked up in Language.listId on every read.
/// The two numbered sets of names, descriptions and short descriptions take eight keys each, while
/// Bonuses takes eleven.
/// </summary>
public class XLiders {
private SimpleJson.JSONArray _Description_1;
private SimpleJson.JSONArray _ShortDescription_1;
private SimpleJson.JSONArray _Names_2;
private SimpleJson.JSONArray _Description_2;
private SimpleJson.JSONArray _ShortDescription_2;
private SimpleJson.JSONArray _Bonuses;
private SimpleJson.JSONArray _Names_1;
public XLiders() {
}
public SimpleJson.JSONArray Description_1 {
get {
// A non-null field means the list is already built; returning it here keeps AddRange from running
// again on the same array.
if (_Description_1 != null) {
return _Description_1;
}
_Description_1 = new SimpleJson.JSONArray();
Language.AddRange(_Description_1, "id777,id778,id779,id3492,id4247,id4352,id4381,id4814");
return _Description_1;
}
}
public SimpleJson.JSONArray ShortDescription_1 {
get {
if (_ShortDescription_1 != null) {
return _ShortDescription_1;
}
_ShortDescription_1 = new SimpleJson.JSONArray();
Language.AddRange(_ShortDescription_1, "id771,id772,id773,id3496,id4246,id4354,id4382,id4812");
return _ShortDescription_1;
}
}
public string LeadersBonus {
get {
return (string)Language.listId["id784"];
}
}
public SimpleJson.JSONArray Names_2 {
get {
if (_Names_2 != null) {
return _Names_2;
}
_Names_2 = new SimpleJson.JSONArray();
Language.AddRange(_Names_2, "id768,id769,id770,id3495,id4242,id4356,id4384,id4811");
return _Names_2;
}
}
public SimpleJson.JSONArray Description_2 {
get {
if (_Description_2 != null) {
return _Description_2;
}
_Description_2 = new SimpleJson.JSONArray();
Language.AddRange(_Description_2, "id780,id781,id782,id3493,id4244,id4357,id4383,id4815");
return _Description_2;
}
}
public SimpleJson.JSONArray ShortDescription_2 {
get {
if (_ShortDescription_2 != null) {
return _ShortDescription_2;
}
_ShortDescription_2 = new SimpleJson.JSONArray();
Language.AddRange(_ShortDescription_2, "id774,id775,id776,id3497,id4243,id4355,id4385,id4813");
return _ShortDescription_2;
}
}
public SimpleJson.JSONArray Bonuses {
get {
if (_Bonuses != null) {
return _Bonuses;
}
_Bonuses = new SimpleJson.JSONArray();
// Bonuses is the only list here with eleven keys rather than eight.
Language.AddRange(_Bonuses, "id754,id755,id756,id757,id758,id759,id760,id761,id762,id763,id764");
return _Bonuses;
}
}
public SimpleJson.JSONArray Names_1 {
get {
if (_Names_1 != null) {
return _Names_1;
}
_Names_1 = new SimpleJson.JSONArray();
Language.AddRange(_Names_1, "id765,id766,id767,id3494,id4245,id4353,id4380,id4810");
return _Names_1;
}
}
}
