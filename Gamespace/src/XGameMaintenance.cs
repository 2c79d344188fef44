/// <summary>
/// Looks up five display strings by fixed key in Language.listId, casting each to string on every
/// read with nothing cached between reads.
/// </summary>
public class XGameMaintenance{

	public string ReasonGameMaintenance_Text {get{return (string)Language.listId["id687"];
}}

	public string GameMaintenance_Text {get{return (string)Language.listId["id11691"];
}}

	public string Maintenance {get{return (string)Language.listId["id2085"];
}}

	public string GameMaintenanceOver_Text {get{return (string)Language.listId["id11693"];
}}

	public string YourGift {get{return (string)Language.listId["id12913"];
}}
}
