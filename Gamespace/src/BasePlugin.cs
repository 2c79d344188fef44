using System.Text;
using System.Text.Json.Nodes;
using SimpleJson;

/// <summary>
/// One part of the client's link to the game server. A request goes out as a command with its
/// arguments; the server acknowledges each command and sends the events that the plug-in raises.
/// The base plug-in itself tells whether a command is still waiting for its answer.
/// </summary>
public class BasePlugin
{
	private readonly Server _server;

	public BasePlugin(Server server, byte id)
	{
		_server = server;
		Id = id;
	}

	public byte Id { get; private set; }

	public bool IsWaitCommand { get; private set; }

	public event Parameter3Handler<string, CommandWaitingType, int> Waiting;

	protected void Send(string command, JsonObject args = null)
	{
		args = args ?? new JsonObject();
		args["cmd"] = command;
		Server.BasePlugin.Wait(command, CommandWaitingType.Start, 0);
		_server.Send(new HSServer.SendData(Id, Encoding.UTF8.GetBytes(args.ToJsonString())));
	}

	internal void Receive(JSONNode message)
	{
		if (message["ack"] != null)
		{
			int error = message["error"].AsInt;
			Server.BasePlugin.Wait(message["ack"], error == 0 ? CommandWaitingType.End : CommandWaitingType.Error, error);
			return;
		}
		OnEvent(message["event"], message["data"]);
	}

	protected virtual void OnEvent(string name, JSONNode data)
	{
	}

	private void Wait(string command, CommandWaitingType type, int error)
	{
		IsWaitCommand = type == CommandWaitingType.Start;
		if (Waiting != null)
		{
			Waiting(command, type, error);
		}
	}

	protected static UpdateTypes UpdateType(JSONNode data)
	{
		return (UpdateTypes)System.Enum.Parse(typeof(UpdateTypes), data["type"]);
	}
}
