using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using HSServer;
using UnityEngine;

// Stand-in for the game's server (not rebuilt): runs in the client's process on the player loop.
// It keeps the game state read from a JSON state file (StatePath, a setting), answers each command
// of the client plug-ins with an acknowledgement a frame later, changes the state where a command
// does, and sends the events that the client's plug-ins listen for.
public class GameServer : MonoBehaviour
{
    private const byte UserPlugin = 1, CityPlugin = 2, BuildingPlugin = 3, ChatPlugin = 4;
    private const int UnknownCommand = 1, NotAllowed = 2;

    public static string StatePath = Path.Combine(AppContext.BaseDirectory, "GameServer", "state.json");

    private readonly Queue<KeyValuePair<Server, SendData>> _outbox = new Queue<KeyValuePair<Server, SendData>>();
    private readonly List<(Server client, int cityId, string queueKey, float end)> _building = new List<(Server, int, string, float)>();
    private JsonObject _state;
    private int _nextKey;

    // A new session, on the state that the state file holds.
    internal static GameServer Connect()
    {
        return new GameObject("GameServer").AddComponent<GameServer>();
    }

    private void Awake()
    {
        _state = JsonNode.Parse(File.ReadAllText(StatePath)).AsObject();
    }

    internal void Receive(Server client, SendData data)
    {
        var request = JsonNode.Parse(Encoding.UTF8.GetString(data.Data)).AsObject();
        string command = (string)request["cmd"];
        int error = 0;
        if (data.PluginID == UserPlugin && command == "login")
            Login(client);
        else if (data.PluginID == BuildingPlugin && command == "build")
            error = Build(client, (int)request["cityId"], (int)request["buildingId"], (int)request["placementId"]);
        else
            error = UnknownCommand;
        Send(client, data.PluginID, new JsonObject { ["ack"] = command, ["error"] = error });
    }

    private void Login(Server client)
    {
        var user = _state["user"].AsObject();
        Event(client, UserPlugin, "login", new JsonObject { ["user"] = user.DeepClone(), ["dictionary"] = _state["dictionary"].DeepClone() });
        foreach (var city in Cities())
            Event(client, CityPlugin, "cityResources", new JsonObject { ["cityId"] = city["id"].DeepClone(), ["resources"] = city["resources"].DeepClone() });
        foreach (var message in _state["chat"].AsArray())
            Event(client, ChatPlugin, "message", message.DeepClone());
    }

    // Puts a building of the dictionary on a free spot of the city: it stands in the build queue
    // for its build time, then joins the city's buildings.
    private int Build(Server client, int cityId, int buildingId, int placementId)
    {
        var city = Cities().FirstOrDefault(c => (int)c["id"] == cityId);
        var building = _state["dictionary"]["buildings"].AsArray().FirstOrDefault(b => (int)b["id"] == buildingId);
        if (city == null || building == null || Entries(city).Any(b => (int)b["placementId"] == placementId))
            return NotAllowed;
        double time = (double)building["buildTime"];
        _nextKey++;
        var entry = new JsonObject
        {
            ["key"] = "b" + _nextKey, ["queueKey"] = "q" + _nextKey, ["buildingId"] = buildingId, ["placementId"] = placementId,
            ["level"] = 1, ["time"] = time, ["remaining"] = time
        };
        city["buildingsQueue"].AsArray().Add(entry);
        _building.Add((client, cityId, "q" + _nextKey, Time.time + (float)time));
        Event(client, BuildingPlugin, "buildQueue", Update("Add", cityId, entry));
        return 0;
    }

    private void Update()
    {
        foreach (var done in _building.Where(b => b.end <= Time.time).ToList())
        {
            _building.Remove(done);
            var city = Cities().First(c => (int)c["id"] == done.cityId);
            var queue = city["buildingsQueue"].AsArray();
            var entry = queue.First(b => (string)b["queueKey"] == done.queueKey).AsObject();
            queue.Remove(entry);
            entry["remaining"] = 0;
            city["buildings"].AsArray().Add(entry);
            Event(done.client, BuildingPlugin, "buildQueue", Update("Remove", done.cityId, entry));
            Event(done.client, BuildingPlugin, "buildings", Update("Add", done.cityId, entry));
        }
        while (_outbox.Count > 0)
        {
            var answer = _outbox.Dequeue();
            answer.Key.Receive(answer.Value);
        }
    }

    private IEnumerable<JsonObject> Cities()
    {
        return _state["user"]["cities"].AsArray().Select(c => c.AsObject());
    }

    private static IEnumerable<JsonNode> Entries(JsonObject city)
    {
        return city["buildings"].AsArray().Concat(city["buildingsQueue"].AsArray());
    }

    private static JsonObject Update(string type, int cityId, JsonObject entry)
    {
        return new JsonObject { ["type"] = type, ["cityId"] = cityId, ["list"] = new JsonArray(entry.DeepClone()) };
    }

    private void Event(Server client, byte plugin, string name, JsonNode data)
    {
        Send(client, plugin, new JsonObject { ["event"] = name, ["data"] = data });
    }

    private void Send(Server client, byte plugin, JsonObject message)
    {
        _outbox.Enqueue(new KeyValuePair<Server, SendData>(client, new SendData(plugin, Encoding.UTF8.GetBytes(message.ToJsonString()))));
    }
}
