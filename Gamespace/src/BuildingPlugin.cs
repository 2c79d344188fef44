using System.Text.Json.Nodes;
using Data;
using SimpleJson;

/// <summary>
/// Builds on a spot of a city, and tells of changes to the city's buildings and to its build and
/// destroy queues.
/// </summary>
public class BuildingPlugin : BasePlugin
{
	public BuildingPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event Parameter2Handler<UpdateTypes, BuildingEventData> Changed;
	public event Parameter2Handler<UpdateTypes, BuildingEventData> QueueChanged;
	public event Parameter2Handler<UpdateTypes, BuildingEventData> DestroyChanged;

	public void Build(int cityId, int buildingId, int placementId)
	{
		Send("build", new JsonObject { ["cityId"] = cityId, ["buildingId"] = buildingId, ["placementId"] = placementId });
	}

	protected override void OnEvent(string name, JSONNode data)
	{
		Parameter2Handler<UpdateTypes, BuildingEventData> handler = name == "buildings" ? Changed : name == "buildQueue" ? QueueChanged : name == "destroyQueue" ? DestroyChanged : null;
		if (handler != null)
		{
			handler(UpdateType(data), new BuildingEventData(data));
		}
	}
}
