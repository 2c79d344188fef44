using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A level that a building of the city must reach first.
    /// </summary>
    public class Requirement
    {
        public Requirement(JSONNode data)
        {
            BuildingType = (BuildingType)data["buildingType"].AsInt;
            Level = data["level"].AsInt;
        }

        public BuildingType BuildingType { get; private set; }
        public int Level { get; private set; }
    }
}
