using System.Text.Json.Nodes;
using Data;
using SimpleJson;

/// <summary>
/// Resets the skills of a city's hero, and tells of changes to the heroes.
/// </summary>
public class HeroPlugin : BasePlugin
{
	public HeroPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event ParameterHandler<HeroData> HeroChanged;

	public void ResetSkills(int cityId)
	{
		Send("resetSkills", new JsonObject { ["cityId"] = cityId });
	}

	protected override void OnEvent(string name, JSONNode data)
	{
		if (name == "hero" && HeroChanged != null)
		{
			HeroChanged(new HeroData(data));
		}
	}

	public void Rename(int cityId, string name)
	{
		Send("rename", new JsonObject { ["cityId"] = cityId, ["name"] = name });
	}

	public void ChangeSkin(int cityId, int skinId)
	{
		Send("changeSkin", new JsonObject { ["cityId"] = cityId, ["skinId"] = skinId });
	}
}
