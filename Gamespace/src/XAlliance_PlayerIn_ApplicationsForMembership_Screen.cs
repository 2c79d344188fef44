/// <summary>
/// Four properties, each reading one fixed id from Language.listId on every access and casting it
/// to string; nothing is cached.
/// </summary>
public class XAlliance_PlayerIn_ApplicationsForMembership_Screen
{
	public string Power
	{
		get
		{
			return (string)Language.listId["id2145"];
		}
	}
	public string Sent
	{
		get
		{
			return (string)Language.listId["id2147"];
		}
	}
	public string Coordinates
	{
		get
		{
			return (string)Language.listId["id2146"];
		}
	}
	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2142"];
		}
	}
}
