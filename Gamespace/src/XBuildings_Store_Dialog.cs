/// <summary>
/// Returns the two store dialog texts, each read from Language.listId by a fixed key on every
/// access.
/// </summary>
public class XBuildings_Store_Dialog
{
	public string RequirementNotComplete
	{
		get
		{
			return Language.listId["id873"];
		}
	}

	public string WindowName
	{
		get
		{
			return Language.listId["id872"];
		}
	}
}
