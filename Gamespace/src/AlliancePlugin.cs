/*
 * Turns the server's named alliance events into typed events, and sends alliance requests as JSON
 * objects. OnEvent handles joining, changing and leaving the user's alliance, and hands every
 * other name to OnCoreEvent. OnCoreEvent covers alliance cards, member removal, clan-store items,
 * store history and help requests, and drops any name that neither of them knows. A payload is
 * wrapped in its data class only when a listener is attached.
 */
using System.Text.Json.Nodes;
using Braredex.Vikings.Server.API.Dictionary;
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
			default:
				OnCoreEvent(name, data);
				break;
		}
	}

	public event ParameterHandler<AllianceData> AllianceInfo;
	public event EmptyHandler AllianceRemoveUser;
	public event ParameterHandler<ItemEventData> AllianceItemsChanged;
	public event ParameterHandler<AllianceMarketHistoryEventData> AllianceMarketHistory;
	public event Parameter2Handler<HelpType, string> UserHelpRequestAdded;

	public void GetAllianceInfo(int allianceId)
	{
		// Each request is keyed by the name the server reads, and allianceId goes as a number.
		Send("allianceInfo", new JsonObject { ["allianceId"] = allianceId });
	}

	public void RequestResearchHelp(string queueKey)
	{
		Send("requestResearchHelp", new JsonObject { ["queueKey"] = queueKey });
	}

	public void AllianceShopHistory(int start, int count)
	{
		// start and count are passed through as given, so paging is up to the caller.
		Send("allianceShopHistory", new JsonObject { ["start"] = start, ["count"] = count });
	}

	private void OnCoreEvent(string name, JSONNode data)
	{
		switch (name)
		{
			case "allianceInfo":
				if (AllianceInfo != null) AllianceInfo(new AllianceData(data));
				break;
			case "allianceRemoveUser":
				if (AllianceRemoveUser != null) AllianceRemoveUser();
				break;
			case "allianceItems":
				if (AllianceItemsChanged != null) AllianceItemsChanged(new ItemEventData(data));
				break;
			case "marketHistory":
				if (AllianceMarketHistory != null) AllianceMarketHistory(new AllianceMarketHistoryEventData(data));
				break;
			case "helpRequest":
				// The type is read as an integer and cast to HelpType, and the queue key is read
				// as the node's string. Both go to listeners as they are.
				if (UserHelpRequestAdded != null) UserHelpRequestAdded((HelpType)data["type"].AsInt, data["queueKey"]);
				break;
		}
	}
}
