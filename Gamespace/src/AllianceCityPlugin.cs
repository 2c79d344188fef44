/*
 * Client side of the alliance city plugin. The public methods send named requests through Send,
 * and OnEvent turns named replies into typed events. Any name the first switch does not match goes
 * to OnResearchEvent, which handles the two research lists and ignores every other name. An event
 * with no subscriber is dropped.
 */
using System.Linq;
using System.Text.Json.Nodes;
using Data;
using Research.Data;
using SimpleJson;

/// <summary>
/// Asks for the alliance city's statistics, and tells when they come and when the city changes.
/// </summary>
public class AllianceCityPlugin : BasePlugin
{
	public AllianceCityPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event ParameterHandler<AllianceCityStatistics> StatisticsReceived;
	public event ParameterHandler<UpdateTypes> AllianceCityChanged;

	public void GetStatistics()
	{
		Send("getStatistics");
	}

	protected override void OnEvent(string name, JSONNode data)
	{
		switch (name)
		{
			case "statistics":
				if (StatisticsReceived != null) StatisticsReceived(new AllianceCityStatistics(data));
				break;
			case "allianceCity":
				// A missing city node becomes a null city, which AllianceCityManager stores as the
				// user's alliance city. The received event fires before the change event, so
				// handlers of the change already see the new city.
				if (AllianceCityReceived != null) AllianceCityReceived(data["city"] == null ? null : new AllianceCity(data["city"]));
				if (AllianceCityChanged != null) AllianceCityChanged(UpdateType(data));
				break;
			default:
				OnResearchEvent(name, data);
				break;
		}
	}

	public event ParameterHandler<AllianceCity> AllianceCityReceived;
	public event Parameter2Handler<UpdateTypes, AllianceResearchData[]> ExplorationsChanged;
	public event Parameter2Handler<UpdateTypes, AllianceResearchData[]> ResearchesChanged;

	public void Rename(string name)
	{
		Send("rename", new JsonObject { ["name"] = name });
	}

	public void Destroy()
	{
		Send("destroy");
	}

	private void OnResearchEvent(string name, JSONNode data)
	{
		switch (name)
		{
			case "explorations":
				if (ExplorationsChanged != null) ExplorationsChanged(UpdateType(data), List(data));
				break;
			case "researches":
				if (ResearchesChanged != null) ResearchesChanged(UpdateType(data), List(data));
				break;
		}
	}

	/// <summary>
	/// Builds one AllianceResearchData per child of the "list" node; an empty list gives an empty
	/// array.
	/// </summary>
	private static AllianceResearchData[] List(JSONNode data)
	{
		return data["list"].Children.Select(child => new AllianceResearchData(child)).ToArray();
	}

	/// <summary>
	/// Starts the next level of an alliance research, paid from the alliance city's stock.
	/// </summary>
	public void LearnResearch(Braredex.Vikings.Server.API.Dictionary.AllianceResearchType type)
	{
		// The research type is sent as its integer code.
		Send("learnResearch", new JsonObject { ["type"] = (int)type });
	}
}
