/*
 * Keeps a game state in a JSON object read from StatePath in Awake and changes it in answer to
 * requests from the client. Receive decodes each request as UTF-8 JSON, first adds any resource
 * growth due, then dispatches on the plug-in ID and "cmd" to a handler. The handler changes the
 * state and queues events, and Receive then queues an acknowledgement carrying an error code: 0,
 * UnknownCommand or NotAllowed. Timed entries such as build, research and exploration queues,
 * boosts and competitions are kept in _timers by key. Each Update first runs the finish action of
 * every timer whose end time has passed, then hands every queued message to its Server's Receive,
 * so nothing reaches the client until that step.
 */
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
    private readonly List<(Server client, string key, float end, Action<Server, string> finish)> _timers = new List<(Server, string, float, Action<Server, string>)>();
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
        Grow();
        if (data.PluginID == UserPlugin && command == "login")
            Login(client);
        else if (data.PluginID == BuildingPlugin && command == "build")
            error = Build(client, (int)request["cityId"], (int)request["buildingId"], (int)request["placementId"]);
        else
            error = Answer(client, data.PluginID, command, request);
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
        WatchQueues(client);
    }

    // Times what the state already holds: queued buildings, researches and explorations, boosts and competitions.
    private void WatchQueues(Server client)
    {
        var user = _state["user"];
        foreach (var city in Cities())
        {
            Watch(client, List(city, "buildingsQueue"), FinishBuilding);
            int cityId = (int)city["id"];
            if (city["boostSkin"] != null)
                After(client, "skin" + cityId, Number(city["boostSkin"], "remaining"), (c, key) => EndSkinBoost(c, cityId));
        }
        Watch(client, List(user, "researchQueue"), FinishResearch);
        Watch(client, List(user["allianceCity"], "explorationsQueue"), FinishExploration);
        foreach (var boost in List(user, "boosts"))
            After(client, "boost" + boost["type"], Number(boost, "remaining"), (c, key) => user["boosts"].AsArray().Remove(boost));
        foreach (var competition in List(user, "competitions").Where(c => c["timeLeft"] != null))
        {
            int id = (int)competition["id"];
            After(client, "c" + id, Number(competition, "timeLeft"), (c, key) => FinishCompetition(c, id));
        }
    }

    private void Watch(Server client, IEnumerable<JsonObject> queue, Action<Server, string> finish)
    {
        foreach (var entry in queue)
            After(client, (string)entry["queueKey"], Number(entry, "remaining"), finish);
    }

    // Finishes the timed thing of the key after the seconds.
    private void After(Server client, string key, double seconds, Action<Server, string> finish)
    {
        _timers.Add((client, key, Time.time + (float)seconds, finish));
    }

    private float _grownAt;

    // Adds each resource's gain for every whole second gone, as the client's CityManager does each second.
    private void Grow()
    {
        int seconds = (int)(Time.time - _grownAt);
        _grownAt += seconds;
        foreach (var resource in Cities().SelectMany(c => List(c, "resources")))
        {
            double value = Number(resource, "value"), capacity = Number(resource, "capacity"), gain = Number(resource, "gain");
            if (value > capacity && gain > 0)
                continue;
            value = Math.Max(value + seconds * gain, 0);
            resource["value"] = value > capacity && gain > 0 ? capacity : value;
        }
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
        After(client, "q" + _nextKey, time, FinishBuilding);
        Event(client, BuildingPlugin, "buildQueue", Update("Add", cityId, entry));
        return 0;
    }

    private void Update()
    {
        foreach (var done in _timers.Where(t => t.end <= Time.time).ToList())
        {
            _timers.Remove(done);
            done.finish(done.client, done.key);
        }
        while (_outbox.Count > 0)
        {
            var answer = _outbox.Dequeue();
            answer.Key.Receive(answer.Value);
        }
    }

    private void FinishBuilding(Server client, string queueKey)
    {
        var city = Cities().First(c => List(c, "buildingsQueue").Any(b => (string)b["queueKey"] == queueKey));
        var queue = city["buildingsQueue"].AsArray();
        var entry = queue.First(b => (string)b["queueKey"] == queueKey).AsObject();
        queue.Remove(entry);
        entry["remaining"] = 0;
        city["buildings"].AsArray().Add(entry);
        Event(client, BuildingPlugin, "buildQueue", Update("Remove", (int)city["id"], entry));
        Event(client, BuildingPlugin, "buildings", Update("Add", (int)city["id"], entry));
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

    private const byte AlliancePlugin = 5, ItemPlugin = 6, ResearchPlugin = 7, AllianceCityPlugin = 8, HeroPlugin = 9;
    private const int CityUnitRegularInventory = 9, Money = 1, Donate = 2, ItemPrice = 1, HelpResearch = 4, FreeSpeedupSeconds = 2;

    // The commands of the item, research, alliance, alliance city and hero plug-ins.
    private int Answer(Server client, byte plugin, string command, JsonObject request)
    {
        if (plugin == ItemPlugin && command == "useItem")
            return UseItem(client, (int)request["cityId"], (int)request["itemId"], (int)request["count"]);
        if (plugin == ResearchPlugin && (command == "learn" || command == "upgrade"))
            return Learn(client, (int)request["type"], (int)request["obtainType"]);
        if (plugin == ResearchPlugin && command == "complete")
            return Complete(client, (string)request["queueKey"]);
        if (plugin == ResearchPlugin && command == "cancel")
            return CancelResearch(client, (string)request["queueKey"]);
        if (plugin == AlliancePlugin && command == "allianceInfo")
            return AllianceInfo(client, (int)request["allianceId"]);
        if (plugin == AlliancePlugin && command == "requestResearchHelp")
            return RequestResearchHelp(client, (string)request["queueKey"]);
        if (plugin == AlliancePlugin && command == "allianceShopHistory")
            return ShopHistory(client, (int)request["start"], (int)request["count"]);
        if (plugin == AllianceCityPlugin && command == "getStatistics")
            return Statistics(client);
        if (plugin == HeroPlugin && command == "resetSkills")
            return ResetSkills(client, (int)request["cityId"]);
        if (plugin == ChatPlugin && command == "send")
            return ChatMessage(client, (int)request["roomType"], (string)request["text"]);
        if (plugin == UserPlugin && command == "getDailyLoginBonus")
            return DailyLoginBonus(client);
        if (plugin == AllianceCityPlugin && command == "learnResearch")
            return LearnAllianceResearch(client, (int)request["type"]);
        if (plugin == AllianceCityPlugin)
            return AllianceCityCommand(client, command, request);
        if (plugin == HeroPlugin && command == "rename")
            return RenameHero(client, (int)request["cityId"], (string)request["name"]);
        if (plugin == UserPlugin && command == "changeFraction")
            return ChangeFraction(client, (int)request["fraction"]);
        if (plugin == HeroPlugin && command == "changeSkin")
            return ChangeHeroSkin(client, (int)request["cityId"], (int)request["skinId"]);
        return UnknownCommand;
    }

    // Spends items the user holds; an inventory item also raises the number of armours the user may keep.
    private int UseItem(Server client, int cityId, int itemId, int count)
    {
        var user = _state["user"];
        var entry = List(user, "items").FirstOrDefault(i => (int)i["id"] == itemId);
        var item = List(_state["dictionary"], "items").FirstOrDefault(i => (int)i["id"] == itemId);
        if (entry == null || item == null || count <= 0 || (int)entry["count"] < count)
            return NotAllowed;
        entry["count"] = (int)entry["count"] - count;
        string type = (int)entry["count"] == 0 ? "Remove" : "Update";
        if ((int)entry["count"] == 0)
            user["items"].AsArray().Remove(entry);
        Event(client, ItemPlugin, "items", new JsonObject { ["type"] = type, ["list"] = new JsonArray(entry.DeepClone()) });
        if ((int)item["type"] == CitySkinBoost)
            StartSkinBoost(client, cityId, item, count);
        if ((int)item["type"] == CityUnitRegularInventory)
        {
            user["maxArmors"] = Number(user, "maxArmors") + (int)item["value"] * count;
            Event(client, UserPlugin, "maxArmors", new JsonObject { ["value"] = user["maxArmors"].DeepClone() });
        }
        UseHeroItem(client, cityId, (int)item["type"], (int)item["value"] * count);
        return 0;
    }

    // Queues the next level of a research once it is paid for: in the current city's resources and
    // the items its price names, or in money; it joins the user's researches after its time.
    private int Learn(Server client, int type, int obtainType)
    {
        var user = _state["user"];
        var research = List(_state["dictionary"], "researches").FirstOrDefault(r => (int)r["type"] == type);
        var known = List(user, "researches").FirstOrDefault(r => (int)r["type"] == type);
        int level = (known == null ? 0 : (int)known["level"]) + 1;
        var next = research == null ? null : List(research, "levels").FirstOrDefault(l => (int)l["level"] == level);
        if (next == null || List(user, "researchQueue").Count() >= (List(user, "boosts").Any(b => (int)b["type"] == ResearchQueueBoost) ? 2 : 1))
            return NotAllowed;
        var city = Cities().First(c => (int)c["id"] == (int)user["currentCityId"]);
        var prices = List(next["obtains"]?["virtual"], "prices").ToList();
        if (obtainType == Donate)
        {
            if (Number(user, "money") < Number(next, "money"))
                return NotAllowed;
            user["money"] = Number(user, "money") - Number(next, "money");
            Event(client, UserPlugin, "money", new JsonObject { ["value"] = user["money"].DeepClone() });
        }
        else if (obtainType != Money || !Pay(client, user, city, prices))
            return NotAllowed;
        double time = (double)next["time"];
        _nextKey++;
        var entry = new JsonObject { ["queueKey"] = "r" + _nextKey, ["type"] = type, ["level"] = level, ["time"] = time, ["remaining"] = time };
        if (user["researchQueue"] == null)
            user["researchQueue"] = new JsonArray();
        user["researchQueue"].AsArray().Add(entry);
        After(client, "r" + _nextKey, time, FinishResearch);
        Event(client, ResearchPlugin, "researchQueue", new JsonObject { ["type"] = "Add", ["list"] = new JsonArray(entry.DeepClone()) });
        return 0;
    }

    private bool Pay(Server client, JsonNode user, JsonObject city, List<JsonObject> prices)
    {
        foreach (var price in prices)
        {
            var have = (int)price["type"] == ItemPrice
                ? List(user, "items").FirstOrDefault(i => (int)i["id"] == (int)price["itemId"])
                : List(city, "resources").FirstOrDefault(r => (int)r["type"] == (int)price["resource"]);
            if (have == null || Number(have, (int)price["type"] == ItemPrice ? "count" : "value") < (double)price["value"])
                return false;
        }
        foreach (var price in prices)
        {
            if ((int)price["type"] == ItemPrice)
                UseItem(client, (int)city["id"], (int)price["itemId"], (int)price["value"]);
            else
            {
                var resource = List(city, "resources").First(r => (int)r["type"] == (int)price["resource"]);
                resource["value"] = Number(resource, "value") - (double)price["value"];
            }
        }
        if (prices.Any(p => (int)p["type"] != ItemPrice))
            Event(client, CityPlugin, "cityResources", new JsonObject { ["cityId"] = city["id"].DeepClone(), ["resources"] = city["resources"].DeepClone() });
        return true;
    }

    // Finishes a queued research for free in its last FreeSpeedupSeconds.
    private int Complete(Server client, string queueKey)
    {
        var entry = List(_state["user"], "researchQueue").FirstOrDefault(q => (string)q["queueKey"] == queueKey);
        var free = List(_state["dictionary"], "commons").FirstOrDefault(c => (int)c["key"] == FreeSpeedupSeconds);
        int index = _timers.FindIndex(r => r.key == queueKey);
        if (entry == null || index < 0 || _timers[index].end - Time.time > (free == null ? 0 : (double)free["value"]))
            return NotAllowed;
        _timers.RemoveAt(index);
        FinishResearch(client, queueKey);
        return 0;
    }

    private void FinishResearch(Server client, string queueKey)
    {
        Learnt(client, _state["user"], "researchQueue", queueKey, ResearchPlugin, "researchQueue");
    }

    private void FinishExploration(Server client, string queueKey)
    {
        Learnt(client, _state["user"]["allianceCity"], "explorationsQueue", queueKey, AllianceCityPlugin, "explorations");
    }

    // A queued research of the user or of the alliance city leaves its queue, and its level is learnt.
    private void Learnt(Server client, JsonNode owner, string queue, string queueKey, byte plugin, string queueEvent)
    {
        var entry = List(owner, queue).FirstOrDefault(q => (string)q["queueKey"] == queueKey);
        if (entry == null)
            return;
        owner[queue].AsArray().Remove(entry);
        var known = List(owner, "researches").FirstOrDefault(r => (int)r["type"] == (int)entry["type"]);
        if (known == null)
        {
            if (owner["researches"] == null)
                owner["researches"] = new JsonArray();
            known = new JsonObject { ["type"] = (int)entry["type"] };
            owner["researches"].AsArray().Add(known);
        }
        known["level"] = (int)entry["level"];
        entry["remaining"] = 0;
        Event(client, plugin, queueEvent, new JsonObject { ["type"] = "Remove", ["list"] = new JsonArray(entry.DeepClone()) });
        Event(client, plugin, "researches", new JsonObject { ["type"] = "Update", ["list"] = new JsonArray(known.DeepClone()) });
    }

    private int AllianceInfo(Server client, int allianceId)
    {
        var alliance = _state["user"]["alliance"];
        if (alliance == null || (int)alliance["id"] != allianceId)
            return NotAllowed;
        Event(client, AlliancePlugin, "allianceInfo", alliance.DeepClone());
        return 0;
    }

    // Asks the alliance to help with a queued research, once for each.
    private int RequestResearchHelp(Server client, string queueKey)
    {
        var user = _state["user"];
        if (user["alliance"] == null || !List(user, "researchQueue").Any(q => (string)q["queueKey"] == queueKey)
            || List(user, "helpRequests").Any(h => (string)h["queueKey"] == queueKey))
            return NotAllowed;
        var help = new JsonObject { ["type"] = HelpResearch, ["queueKey"] = queueKey };
        if (user["helpRequests"] == null)
            user["helpRequests"] = new JsonArray();
        user["helpRequests"].AsArray().Add(help);
        Event(client, AlliancePlugin, "helpRequest", help.DeepClone());
        return 0;
    }

    private int ShopHistory(Server client, int start, int count)
    {
        var alliance = _state["user"]["alliance"];
        if (alliance == null)
            return NotAllowed;
        var page = List(alliance, "marketHistory").Skip(Math.Max(start, 0)).Take(count).Select(h => h.DeepClone());
        Event(client, AlliancePlugin, "marketHistory", new JsonObject { ["list"] = new JsonArray(page.ToArray()) });
        return 0;
    }

    private int Statistics(Server client)
    {
        var alliance = _state["user"]["alliance"];
        if (alliance == null)
            return NotAllowed;
        Event(client, AllianceCityPlugin, "statistics", alliance["statistics"]?.DeepClone() ?? new JsonObject());
        return 0;
    }

    // Gives back the points spent on the hero's skills for one reset item.
    private int ResetSkills(Server client, int cityId)
    {
        var city = Cities().FirstOrDefault(c => (int)c["id"] == cityId);
        var hero = city?["hero"];
        var item = List(_state["dictionary"], "items").FirstOrDefault(i => (int)i["type"] == ClearHeroSkillPoints);
        if (hero == null || item == null || UseItem(client, cityId, (int)item["id"], 1) != 0)
            return NotAllowed;
        hero["skillPoints"] = Number(hero, "skillPoints") + List(hero, "skills").Sum(s => (int)s["level"]);
        hero["skills"] = new JsonArray();
        hero["cityId"] = cityId;
        Event(client, HeroPlugin, "hero", hero.DeepClone());
        return 0;
    }

    private static IEnumerable<JsonObject> List(JsonNode node, string key)
    {
        return node?[key] is JsonArray array ? array.Select(n => n.AsObject()) : Enumerable.Empty<JsonObject>();
    }

    private static double Number(JsonNode node, string key)
    {
        return node[key] == null ? 0 : (double)node[key];
    }

    private const byte CompetitionPlugin = 10;
    private const int AllianceRoom = 1;

    // A message of the user joins the state's chat and goes to the room; the alliance's room needs an alliance.
    private int ChatMessage(Server client, int roomType, string text)
    {
        var user = _state["user"];
        if (string.IsNullOrWhiteSpace(text) || roomType == AllianceRoom && user["alliance"] == null)
            return NotAllowed;
        var message = new JsonObject { ["userId"] = user["id"].DeepClone(), ["userName"] = user["name"].DeepClone(), ["roomType"] = roomType, ["text"] = text };
        _state["chat"].AsArray().Add(message);
        Event(client, ChatPlugin, "message", message.DeepClone());
        return 0;
    }

    // An ended competition leaves the state, and the client is told it is deleted.
    private void FinishCompetition(Server client, int id)
    {
        var list = _state["user"]["competitions"].AsArray();
        list.Remove(list.First(c => (int)c["id"] == id));
        Event(client, CompetitionPlugin, "deleted", new JsonObject { ["id"] = id });
    }
    private const int CitySkinBoost = 1, ResourcePrice = 2;

    // A city skin item puts its skin on the city and runs its boost for the item's time per item used.
    private void StartSkinBoost(Server client, int cityId, JsonObject item, int count)
    {
        var city = Cities().FirstOrDefault(c => (int)c["id"] == cityId);
        if (city == null)
            return;
        double time = Number(item, "time") * count;
        var boost = new JsonObject
        {
            ["type"] = Number(item, "boostType"), ["value"] = Number(item, "boostValue"), ["remaining"] = time, ["total"] = time, ["itemId"] = item["id"].DeepClone()
        };
        city["boostSkin"] = boost;
        city["skinId"] = (int)item["value"];
        Event(client, CityPlugin, "citySkin", new JsonObject { ["cityId"] = cityId, ["skinId"] = (int)item["value"] });
        Event(client, CityPlugin, "cityBoostSkin", new JsonObject { ["cityId"] = cityId, ["boost"] = boost.DeepClone() });
        _timers.RemoveAll(t => t.key == "skin" + cityId);
        After(client, "skin" + cityId, time, (c, key) => EndSkinBoost(c, cityId));
    }

    // A skin boost whose time is up leaves the city, and the client is told the city has none.
    private void EndSkinBoost(Server client, int cityId)
    {
        Cities().First(c => (int)c["id"] == cityId).Remove("boostSkin");
        Event(client, CityPlugin, "cityBoostSkin", new JsonObject { ["cityId"] = cityId });
    }

    // Gives the user the awards of the login day waiting for them (a day past the table gets its
    // last entry), once: the day is then taken.
    private int DailyLoginBonus(Server client)
    {
        var user = _state["user"];
        var awards = List(_state["dictionary"], "loginAwards").ToList();
        if (user["dailyLoginBonus"] == null || awards.Count == 0)
            return NotAllowed;
        int day = (int)user["dailyLoginBonus"];
        var award = awards.FirstOrDefault(a => (int)a["day"] == day) ?? awards.Last();
        var city = Cities().First(c => (int)c["id"] == (int)user["currentCityId"]);
        foreach (var entry in List(award, "awards"))
        {
            int value = (int)Number(entry, "value");
            if ((int)entry["type"] == ResourcePrice)
            {
                var resource = List(city, "resources").FirstOrDefault(r => (int)r["type"] == (int)entry["resource"]);
                if (resource == null)
                    city["resources"].AsArray().Add(resource = new JsonObject { ["type"] = (int)entry["resource"], ["value"] = 0, ["capacity"] = 0, ["gain"] = 0 });
                resource["value"] = Number(resource, "value") + value;
                Event(client, CityPlugin, "cityResources", new JsonObject { ["cityId"] = city["id"].DeepClone(), ["resources"] = new JsonArray(resource.DeepClone()) });
            }
            else
            {
                var item = List(user, "items").FirstOrDefault(i => (int)i["id"] == (int)entry["itemId"]);
                if (item == null)
                    user["items"].AsArray().Add(item = new JsonObject { ["id"] = (int)entry["itemId"], ["count"] = 0 });
                item["count"] = (int)item["count"] + value;
                Event(client, ItemPlugin, "items", new JsonObject { ["type"] = "Update", ["list"] = new JsonArray(item.DeepClone()) });
            }
        }
        user.AsObject().Remove("dailyLoginBonus");
        Event(client, UserPlugin, "dailyLoginBonus", new JsonObject());
        return 0;
    }

    private const int AllianceLeader = 1;

    // Renaming and destroying the alliance city: only the alliance's leader may, and only while the city stands.
    private int AllianceCityCommand(Server client, string command, JsonObject request)
    {
        var user = _state["user"].AsObject();
        if (command != "rename" && command != "destroy")
            return UnknownCommand;
        if (user["allianceCity"] == null || Number(user, "allianceRole") != AllianceLeader)
            return NotAllowed;
        if (command == "destroy")
        {
            user.Remove("allianceCity");
            Event(client, AllianceCityPlugin, "allianceCity", new JsonObject { ["type"] = "Remove" });
            return 0;
        }
        string name = ((string)request["name"] ?? "").Trim();
        if (name.Length == 0)
            return NotAllowed;
        user["allianceCity"]["name"] = name;
        Event(client, AllianceCityPlugin, "allianceCity", new JsonObject { ["type"] = "Update", ["city"] = user["allianceCity"].DeepClone() });
        return 0;
    }

    // Gives up a queued research: it leaves the queue and its level is not learnt; what was paid
    // for it is not given back.
    private int CancelResearch(Server client, string queueKey)
    {
        var user = _state["user"];
        var entry = List(user, "researchQueue").FirstOrDefault(q => (string)q["queueKey"] == queueKey);
        if (entry == null)
            return NotAllowed;
        user["researchQueue"].AsArray().Remove(entry);
        _timers.RemoveAll(r => r.key == queueKey);
        Event(client, ResearchPlugin, "researchQueue", new JsonObject { ["type"] = "Remove", ["list"] = new JsonArray(entry.DeepClone()) });
        return 0;
    }

    // The second researcher: while this boost runs, two researches may be under way.
    private const int ResearchQueueBoost = 151;

    // Starts the next level of an alliance research while the alliance city explores nothing else,
    // once the city's resources and items cover its price; it joins the city's researches after
    // its time.
    private int LearnAllianceResearch(Server client, int type)
    {
        var city = _state["user"]["allianceCity"];
        var research = List(_state["dictionary"], "researches").FirstOrDefault(r => r["allianceType"] != null && (int)r["allianceType"] == type);
        var known = List(city, "researches").FirstOrDefault(r => (int)r["type"] == type);
        int level = (known == null ? 0 : (int)known["level"]) + 1;
        var next = research == null ? null : List(research, "levels").FirstOrDefault(l => (int)l["level"] == level);
        if (city == null || next == null || List(city, "explorationsQueue").Any())
            return NotAllowed;
        var prices = List(next["obtains"]?["virtual"], "prices").ToList();
        Func<JsonObject, JsonObject> stock = p => (int)p["type"] == ItemPrice
            ? List(city, "items").FirstOrDefault(i => (int)i["id"] == (int)p["itemId"])
            : List(city, "resources").FirstOrDefault(r => (int)r["type"] == (int)p["resource"]);
        if (prices.Any(p => stock(p) == null || Number(stock(p), (int)p["type"] == ItemPrice ? "count" : "value") < (double)p["value"]))
            return NotAllowed;
        foreach (var price in prices)
        {
            string key = (int)price["type"] == ItemPrice ? "count" : "value";
            stock(price)[key] = Number(stock(price), key) - (double)price["value"];
        }
        double time = (double)next["time"];
        _nextKey++;
        var entry = new JsonObject { ["queueKey"] = "e" + _nextKey, ["type"] = type, ["level"] = level, ["time"] = time, ["remaining"] = time };
        if (city["explorationsQueue"] == null)
            city["explorationsQueue"] = new JsonArray();
        city["explorationsQueue"].AsArray().Add(entry);
        After(client, "e" + _nextKey, time, FinishExploration);
        Event(client, AllianceCityPlugin, "allianceCity", new JsonObject { ["type"] = "Update", ["city"] = city.DeepClone() });
        Event(client, AllianceCityPlugin, "explorations", new JsonObject { ["type"] = "Add", ["list"] = new JsonArray(entry.DeepClone()) });
        return 0;
    }

    private const int ChangeHeroName = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.ChangeHeroName,
        HeroXp = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.HeroXp,
        HeroSpellPower = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.HeroSpellPower,
        HeroSetPoints = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.HeroSetPoints,
        MaxSpellPower = (int)Braredex.Vikings.Server.API.Dictionary.CommonConstants.HeroSpellPower,
        ChangeCityFraction = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.ChangeCityFraction,
        HeroSkinItem = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.ChangeHeroSkin,
        ClearHeroSkillPoints = (int)Braredex.Vikings.Server.API.Dictionary.ItemType.ClearHeroSkillPoints;

    // An experience, energy or set-points item adds its value to the city's hero: experience raises
    // the level past each level's total, energy stops at the maximum.
    private void UseHeroItem(Server client, int cityId, int itemType, int value)
    {
        var hero = Cities().FirstOrDefault(c => (int)c["id"] == cityId)?["hero"];
        if (hero == null || itemType < HeroXp || itemType > HeroSetPoints)
            return;
        if (itemType == HeroXp)
        {
            hero["xp"] = Number(hero, "xp") + value;
            var levels = List(_state["dictionary"], "heroLevels");
            hero["level"] = Math.Max(Number(hero, "level"), levels.Where(l => Number(l, "xp") <= Number(hero, "xp")).Select(l => Number(l, "level")).DefaultIfEmpty(1).Max());
        }
        else if (itemType == HeroSpellPower)
        {
            var max = List(_state["dictionary"], "commons").FirstOrDefault(c => (int)c["key"] == MaxSpellPower);
            hero["spellPower"] = Math.Min(Number(hero, "spellPower") + value, max == null ? double.MaxValue : Number(max, "value"));
        }
        else
            hero["setPoints"] = Number(hero, "setPoints") + value;
        hero["cityId"] = cityId;
        Event(client, HeroPlugin, "hero", hero.DeepClone());
    }

    // Gives the city's hero a skin of the user's fraction for one appearance item.
    private int ChangeHeroSkin(Server client, int cityId, int skinId)
    {
        var hero = Cities().FirstOrDefault(c => (int)c["id"] == cityId)?["hero"];
        var fraction = Number(_state["user"], "fraction");
        var item = List(_state["dictionary"], "items").FirstOrDefault(i => (int)i["type"] == HeroSkinItem);
        if (hero == null || item == null || !List(_state["dictionary"], "heroSkins").Any(k => (int)k["id"] == skinId && Number(k, "fraction") == fraction)
            || UseItem(client, cityId, (int)item["id"], 1) != 0)
            return NotAllowed;
        hero["skinId"] = skinId;
        hero["cityId"] = cityId;
        Event(client, HeroPlugin, "hero", hero.DeepClone());
        return 0;
    }

    // Renames the city's hero for one renaming item.
    private int RenameHero(Server client, int cityId, string name)
    {
        var hero = Cities().FirstOrDefault(c => (int)c["id"] == cityId)?["hero"];
        var item = List(_state["dictionary"], "items").FirstOrDefault(i => (int)i["type"] == ChangeHeroName);
        if (hero == null || item == null || string.IsNullOrWhiteSpace(name) || UseItem(client, cityId, (int)item["id"], 1) != 0)
            return NotAllowed;
        hero["name"] = name;
        hero["cityId"] = cityId;
        Event(client, HeroPlugin, "hero", hero.DeepClone());
        return 0;
    }

    // Moves the user to another fraction: free while none is chosen, else for one fraction-change item.
    private int ChangeFraction(Server client, int fraction)
    {
        var user = _state["user"];
        int current = (int)Number(user, "fraction");
        if (fraction < 1 || fraction > 2 || fraction == current)
            return NotAllowed;
        if (current != 0)
        {
            var item = List(_state["dictionary"], "items").FirstOrDefault(i => (int)i["type"] == ChangeCityFraction
                && List(user, "items").Any(held => (int)held["id"] == (int)i["id"]));
            if (item == null || UseItem(client, (int)user["currentCityId"], (int)item["id"], 1) != 0)
                return NotAllowed;
        }
        user["fraction"] = fraction;
        Event(client, UserPlugin, "fraction", new JsonObject { ["value"] = fraction });
        return 0;
    }
}
