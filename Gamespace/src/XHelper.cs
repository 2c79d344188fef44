/// <summary>
/// Returns two strings from Language.listId by fixed key, indexing the table again on every read.
/// </summary>
public class XHelper{

	public string YouAreCurrentlyCompletingThisQuest {get{return (string)Language.listId["id11362"];
}}

	public string MyJarlToProduceThisActionYouMustFirstFulfillAllAboveRequirements {get{return (string)Language.listId["id6006"];
}}
}
