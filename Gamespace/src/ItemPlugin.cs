/*
 * Sends requests to use items to the server as JSON messages, and turns incoming "items" events
 * into ItemsChanged, with the update type and the parsed item data.
 */
using System.Text.Json.Nodes;
using Data;
using SimpleJson;

/// <summary>
/// Uses the user's items, and tells of changes to them.
/// </summary>
public class ItemPlugin : BasePlugin
{
	public ItemPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event Parameter2Handler<UpdateTypes, ItemEventData> ItemsChanged;

	public void UseItem(int cityId, int itemId, int count)
	{
		Send("useItem", new JsonObject { ["cityId"] = cityId, ["itemId"] = itemId, ["count"] = count });
	}

	protected override void OnEvent(string name, JSONNode data)
	{
		// Events with other names are ignored, and an "items" event is not parsed when no handler
		// is subscribed.
		if (name == "items" && ItemsChanged != null)
		{
			ItemsChanged(UpdateType(data), new ItemEventData(data));
		}
	}
}
