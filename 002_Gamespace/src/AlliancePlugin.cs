using Data;
using SimpleJson;

/// <summary>
/// Tells of the user's alliance: joined, changed, left, and members leaving it.
/// </summary>
public class AlliancePlugin : BasePlugin
{
	public AlliancePlugin(Server server, byte id) : base(server, id)
	{
	}

	public event ParameterHandler<AllianceData> AllianceAdded;
	public event ParameterHandler<AllianceData> AllianceUpdate;
	public event EmptyHandler AllianceRemoved;

	protected override void OnEvent(string name, JSONNode data)
	{
		switch (name)
		{
			case "allianceAdded":
				if (AllianceAdded != null) AllianceAdded(new AllianceData(data));
				break;
			case "allianceUpdate":
				if (AllianceUpdate != null) AllianceUpdate(new AllianceData(data));
				break;
			case "allianceRemoved":
				if (AllianceRemoved != null) AllianceRemoved();
				break;
		}
	}
}
