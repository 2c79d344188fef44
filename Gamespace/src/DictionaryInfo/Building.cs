using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A kind of building from the game dictionary: where it may stand and whether a city may have
    /// more than one.
    /// </summary>
    public class Building
    {
        public Building(JSONNode data)
        {
            Id = data["id"].AsInt;
            Type = (BuildingType)data["type"].AsInt;
            CityType = (CityType)data["cityType"].AsInt;
            PlacementType = (PlacementType)data["placementType"].AsInt;
            Singleton = data["singleton"].AsBool;
        }

        public int Id { get; private set; }
        public BuildingType Type { get; private set; }
        public CityType CityType { get; private set; }
        public PlacementType PlacementType { get; private set; }
        public bool Singleton { get; private set; }
    }
}
