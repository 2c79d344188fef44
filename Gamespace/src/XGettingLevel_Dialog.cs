/// <summary>
/// Returns five strings from Language.listId by fixed key, indexing the table again on each
/// property read, with nothing cached.
/// </summary>
public class XGettingLevel_Dialog{

	public string NewLevel {get{return (string)Language.listId["id2858"];
}}

	public string LevelN {get{return (string)Language.listId["id1686"];
}}

	public string PointsOfSkills {get{return (string)Language.listId["id2859"];
}}

	public string YourHeroGot {get{return (string)Language.listId["id2857"];
}}

	public string Reward {get{return (string)Language.listId["id1687"];
}}
}
