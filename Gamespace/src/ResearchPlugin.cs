using System.Text.Json.Nodes;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using SimpleJson;

/// <summary>
/// Starts the user's researches (the first level, or the next) and finishes them early, and tells
/// of changes to the research queue and to the levels learnt.
/// </summary>
public class ResearchPlugin : BasePlugin
{
	public ResearchPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event Parameter2Handler<UpdateTypes, ResearchEventData> QueueChanged;
	public event Parameter2Handler<UpdateTypes, ResearchEventData> ResearchChanged;

	public void Learn(ResearchType type, ObtainType obtainType)
	{
		Send("learn", new JsonObject { ["type"] = (int)type, ["obtainType"] = (int)obtainType });
	}

	public void Upgrade(ResearchType type, ObtainType obtainType)
	{
		Send("upgrade", new JsonObject { ["type"] = (int)type, ["obtainType"] = (int)obtainType });
	}

	public void Complete(string queueKey)
	{
		Send("complete", new JsonObject { ["queueKey"] = queueKey });
	}

	protected override void OnEvent(string name, JSONNode data)
	{
		Parameter2Handler<UpdateTypes, ResearchEventData> handler = name == "researchQueue" ? QueueChanged : name == "researches" ? ResearchChanged : null;
		if (handler != null)
		{
			handler(UpdateType(data), new ResearchEventData(data));
		}
	}

	public void Cancel(string queueKey)
	{
		Send("cancel", new JsonObject { ["queueKey"] = queueKey });
	}
}
