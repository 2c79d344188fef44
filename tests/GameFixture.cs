/*
 * Signs the real program in against a state file the fixture writes, so every subclass starts from
 * a known user, city 10 and dictionary. The constructor points GameServer at a new temp file,
 * creates the Core object, and runs frames around a GameStarted subscription. ServerEvent then
 * lets tests push server events into any plugin in the shape the plugins receive.
 */
using System.IO;
using SimpleJson;
using UnityEngine;

/// <summary>
/// Starts the program as the player does, on a state file of the test's own, and runs frames
/// until the game has started.
/// </summary>
public abstract class GameFixture : PlayerLoopFixture
{
    /// <summary>
    /// Written with single quotes; every single quote becomes a double quote on the way to disk, so
    /// no value may contain an apostrophe. Subclasses edit this text by exact substring or by field
    /// name, so changing it can silently break them.
    /// </summary>
    protected const string State = @"{
      'user': {'id': 1, 'name': 'Tester', 'currentCityId': 10, 'alliance': {'id': 7, 'name': 'Wolves', 'tag': 'WLF',
        'members': [{'user': {'id': 1, 'name': 'Tester'}, 'role': 1}], 'marketHistory': [{'action': 1, 'itemId': 1, 'count': 2, 'user': {'id': 2, 'name': 'Ann'}}],
        'statistics': {'values': [{'period': 2, 'type': 1, 'value': 7}], 'powers': [{'type': 0, 'value': 900}]}},
        'cities': [{'id': 10, 'name': 'Home', 'type': 1, 'x': 5, 'y': 6, 'kingdomId': 2, 'skinId': 0,
          'resources': [{'type': 1, 'value': 90, 'capacity': 100, 'gain': 5}, {'type': 2, 'value': 10, 'capacity': 100, 'gain': -20}],
          'buildings': [{'key': 'b0', 'buildingId': 1, 'placementId': 1, 'level': 1}],
          'buildingsQueue': [], 'destroyQueue': [], 'defenceMarches': [],
          'hero': {'cityId': 10, 'skillPoints': 1, 'skills': [{'type': 1, 'level': 2}, {'type': 2, 'level': 3}]}}],
        'blacklist': [{'id': 13, 'name': 'Troll'}], 'boosts': [], 'marches': [],
        'money': 100, 'maxArmors': 10, 'items': [{'id': 1, 'count': 3}, {'id': 2, 'count': 1}],
        'allianceRole': 1, 'allianceCity': {'name': 'Birka', 'age': 200000, 'x': 30, 'y': 40, 'kingdomId': 2, 'power': 1234567,
          'center': {'key': 'c', 'buildingId': 1, 'level': 4}, 'boosts': [{'type': 136, 'value': 3}, {'type': 146, 'value': 0}, {'type': 141, 'value': 8}],
          'resources': [{'type': 1, 'value': 640}], 'items': [{'id': 228, 'count': 6}]}},
      'dictionary': {
        'buildings': [{'id': 1, 'type': 0, 'cityType': 2, 'placementType': 1, 'singleton': true, 'buildTime': 5},
                      {'id': 2, 'type': 0, 'cityType': 2, 'placementType': 3, 'singleton': false, 'buildTime': 1},
                      {'id': 3, 'type': 0, 'cityType': 2, 'placementType': 2, 'singleton': true, 'buildTime': 1}],
        'placements': [{'id': 1, 'buildingId': 1, 'placementType': 1}, {'id': 2, 'buildingId': 0, 'placementType': 3},
                       {'id': 3, 'buildingId': 0, 'placementType': 2}],
        'items': [{'id': 1, 'type': 17, 'value': 60}, {'id': 2, 'type': 9, 'value': 5}],
        'researches': [{'type': 1, 'levels': [{'level': 1, 'time': 2, 'money': 40,
          'obtains': {'virtual': {'prices': [{'type': 2, 'resource': 1, 'value': 50}, {'type': 1, 'itemId': 1, 'value': 1}]}}}]}],
        'commons': [{'key': 2, 'value': 1}]},
      'chat': [{'userId': 2, 'userName': 'Ann', 'roomType': 0, 'text': 'hi'}]
    }";

    protected bool Started;

    protected GameFixture() : this(State)
    {
    }

    protected GameFixture(string state)
    {
        // Each construction writes to a fresh name from Path.GetTempFileName.
        GameServer.StatePath = Path.GetTempFileName();
        File.WriteAllText(GameServer.StatePath, state.Replace('\'', '"'));
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrame();
        // Attached after the first frame and before the next two, so Started only sees a
        // GameStarted raised during those two frames.
        CoreBase.Game.GameStarted += () => Started = true;
        PlayerLoop.RunFrames(2);
    }

    protected static void ServerEvent(BasePlugin plugin, string name, string data)
    {
        // The event name is inserted without escaping, and data gets the same quote swap as State.
        plugin.Receive(JSON.Parse("{\"event\": \"" + name + "\", \"data\": " + data.Replace('\'', '"') + "}"));
    }
}
