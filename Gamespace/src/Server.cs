/*
 * Plug-ins are registered by id in a dictionary, and ids 0 to 10 are assigned in the constructor
 * and AddCorePlugins. Send opens the game server connection on first use. Receive decodes the
 * UTF-8 payload as JSON and passes it to the plug-in whose id it carries.
 */
using System.Collections.Generic;
using System.Text;
using SimpleJson;

/// <summary>
/// The client's link to the game server: a plug-in for each part of the game. Answers are handed
/// to the plug-in whose id they carry.
/// </summary>
public class Server
{
	private readonly Dictionary<byte, BasePlugin> _plugins = new Dictionary<byte, BasePlugin>();
	private GameServer _gameServer;

	public Server()
	{
		// BasePlugin is static, so each new Server replaces the one shared instance.
		BasePlugin = Add(new BasePlugin(this, 0));
		User = Add(new UserPlugin(this, 1));
		City = Add(new CityPlugin(this, 2));
		Building = Add(new BuildingPlugin(this, 3));
		Chat = Add(new ChatPlugin(this, 4));
		Alliance = Add(new AlliancePlugin(this, 5));
		AddCorePlugins();
	}

	public static BasePlugin BasePlugin { get; private set; }

	public UserPlugin User { get; private set; }

	public CityPlugin City { get; private set; }

	public BuildingPlugin Building { get; private set; }

	public ChatPlugin Chat { get; private set; }

	public AlliancePlugin Alliance { get; private set; }

	private T Add<T>(T plugin) where T : BasePlugin
	{
		// Registering a second plug-in under the same id overwrites the first.
		_plugins[plugin.Id] = plugin;
		return plugin;
	}

	internal void Send(HSServer.SendData data)
	{
		if (_gameServer == null)
		{
			// The connection is made on the first Send, not in the constructor.
			_gameServer = GameServer.Connect();
		}
		_gameServer.Receive(this, data);
	}

	internal void Receive(HSServer.SendData data)
	{
		// An id with no registered plug-in makes the dictionary lookup throw KeyNotFoundException.
		_plugins[data.PluginID].Receive(JSON.Parse(Encoding.UTF8.GetString(data.Data)));
	}

	public ItemPlugin Item { get; private set; }

	public ResearchPlugin Research { get; private set; }

	public AllianceCityPlugin AllianceCity { get; private set; }

	public HeroPlugin Hero { get; private set; }

	private void AddCorePlugins()
	{
		Item = Add(new ItemPlugin(this, 6));
		Research = Add(new ResearchPlugin(this, 7));
		AllianceCity = Add(new AllianceCityPlugin(this, 8));
		Hero = Add(new HeroPlugin(this, 9));
		Competition = Add(new CompetitionPlugin(this, 10));
	}

	public CompetitionPlugin Competition { get; private set; }
}
