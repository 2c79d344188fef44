using Data;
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
				if (AllianceCityChanged != null) AllianceCityChanged(UpdateType(data));
				break;
		}
	}
}
