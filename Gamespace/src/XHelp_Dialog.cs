/// <summary>
/// Reads three strings from Language.listId under the adjacent keys id2843 to id2845, with no
/// caching.
/// </summary>
public class XHelp_Dialog{

	public string Forces {get{return (string)Language.listId["id2845"];
}}

	public string CityOfPlayer {get{return (string)Language.listId["id2843"];
}}

	public string Buildings {get{return (string)Language.listId["id2844"];
}}
}
