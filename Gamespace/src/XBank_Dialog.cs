/// <summary>
/// Exposes one text, read from Language.listId under a fixed key.
/// </summary>
public class XBank_Dialog
{
	public string MoreInfoOnItemBonuses => (string)Language.listId["id12914"];
}
