/*
 * Turns the server's competition events into typed events: "opened", "status" and "deleted" each
 * build a new CompetitionData from the event's JSON and raise their own event, and any other name
 * is ignored.
 */
using SimpleJson;

/// <summary>
/// Tells of the user's competitions: one opened, its status changed, or deleted once over.
/// </summary>
public class CompetitionPlugin : BasePlugin
{
	public CompetitionPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event ParameterHandler<CompetitionData> CompetitionOpened;
	public event ParameterHandler<CompetitionData> CompetitionStatus;
	public event ParameterHandler<CompetitionData> CompetitionDeleted;

	protected override void OnEvent(string name, JSONNode data)
	{
		switch (name)
		{
			case "opened":
				// The data is built only when a handler is subscribed, and every subscriber gets
				// that same instance.
				if (CompetitionOpened != null) CompetitionOpened(new CompetitionData(data));
				break;
			case "status":
				if (CompetitionStatus != null) CompetitionStatus(new CompetitionData(data));
				break;
			case "deleted":
				if (CompetitionDeleted != null) CompetitionDeleted(new CompetitionData(data));
				break;
		}
	}
}
