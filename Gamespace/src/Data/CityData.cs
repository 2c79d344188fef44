/*
 * Builds a city from the server's JSON: its identity and map point, three building dictionaries,
 * the wounded count, unit queue keys, defence march ids, and an optional hero and skin boost. The
 * shared Fill helper fills each building dictionary, keyed by a different BuildingData string, so
 * one node shape serves the standing buildings, the build queue and the destroy queue.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A city of the user: where it stands, what it holds, builds and trains, its wounded, and the marches coming at it.
    /// </summary>
    public class CityData : BaseData
    {
        /// <summary>
        /// The constructor does not fill this dictionary, so it starts empty.
        /// </summary>
        public readonly Dictionary<ResourceType, CityResourceData> Resources = new Dictionary<ResourceType, CityResourceData>();
        public readonly Dictionary<string, BuildingData> Buildings = new Dictionary<string, BuildingData>();
        public readonly Dictionary<string, BuildingData> BuildingsQueue = new Dictionary<string, BuildingData>();
        public readonly Dictionary<string, BuildingData> DestroyQueue = new Dictionary<string, BuildingData>();
        public readonly List<int> DefenceMarch = new List<int>();
        public readonly List<string> UnitsQueue = new List<string>();

        public CityData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            Name = data["name"];
            Type = (CityType)data["type"].AsInt;
            Point = new Point(data["x"].AsInt, data["y"].AsInt, data["kingdomId"].AsInt);
            SkinId = data["skinId"].AsInt;
            Fill(Buildings, data["buildings"], b => b.Key);
            Fill(BuildingsQueue, data["buildingsQueue"], b => b.QueueKey);
            Fill(DestroyQueue, data["destroyQueue"], b => b.DestroyKey);
            WoundedUnits = data["woundedUnits"].AsInt;
            foreach (JSONNode key in data["unitsQueue"].Children)
            {
                UnitsQueue.Add(key);
            }
            foreach (JSONNode march in data["defenceMarches"].Children)
            {
                DefenceMarch.Add(march.AsInt);
            }
            // Hero stays null when the hero node is absent, so readers must check it before use.
            if (data["hero"] != null)
            {
                Hero = new HeroData(data["hero"]);
            }
            if (data["boostSkin"] != null)
            {
                BoostSkin = new BoostData(data["boostSkin"]);
            }
        }

        public int Id { get; private set; }
        public string Name { get; set; }
        public CityType Type { get; private set; }
        public Point Point { get; set; }
        public int SkinId { get; set; }
        /// <summary>
        /// This is not read from JSON here and stays null until something sets it.
        /// </summary>
        public CityPhantomData CityPhantom { get; set; }
        public int WoundedUnits { get; private set; }

        /// <summary>
        /// Writes each parsed building under the key the selector picks. Two entries with the same
        /// key leave only the later one, and a null key makes the dictionary indexer throw.
        /// </summary>
        private static void Fill(Dictionary<string, BuildingData> target, JSONNode list, System.Func<BuildingData, string> key)
        {
            foreach (JSONNode child in list.Children)
            {
                var building = new BuildingData(child);
                target[key(building)] = building;
            }
        }

        public HeroData Hero { get; set; }

        /// <summary>
        /// The city skin boost running on the city, null when none.
        /// </summary>
        public BoostData BoostSkin { get; set; }
    }
}
