/*
 * Turns the server's chat events into typed events, and sends the user's messages as a "send"
 * request carrying the room type as a number and the text.
 */
using System.Text.Json.Nodes;
using Braredex.Vikings.Server.API;
using Data;
using SimpleJson;

/// <summary>
/// Sends the user's chat messages; tells of chat messages, of the chat being cleared and of players renamed.
/// </summary>
public class ChatPlugin : BasePlugin
{
	public ChatPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event ParameterHandler<ChatData> ChatMessageReceivedEvent;
	public event EmptyHandler ChatCleanEvent;
	public event Parameter3Handler<int, string, bool> ChatMessageUserNameUdateEvent;

	protected override void OnEvent(string name, JSONNode data)
	{
		// An unknown event name matches no case and is dropped, and an event with no subscribers
		// is skipped.
		switch (name)
		{
			case "message":
				if (ChatMessageReceivedEvent != null) ChatMessageReceivedEvent(new ChatData(data));
				break;
			case "clean":
				if (ChatCleanEvent != null) ChatCleanEvent();
				break;
			case "userName":
				// Passes on the user id, the new name and the phantom flag read from the event's
				// data.
				if (ChatMessageUserNameUdateEvent != null) ChatMessageUserNameUdateEvent(data["userId"].AsInt, data["name"], data["hasPhantom"].AsBool);
				break;
		}
	}

	public void SendMessage(ChatRoomType roomType, string text)
	{
		Send("send", new JsonObject { ["roomType"] = (int)roomType, ["text"] = text });
	}
}
