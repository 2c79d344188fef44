using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A building spot of the city map: the kind of building it takes, or the one building
    /// fixed to it.
    /// </summary>
    public class BuildingPlacement
    {
        public BuildingPlacement(JSONNode data)
        {
            Id = data["id"].AsInt;
            BuildingId = data["buildingId"].AsInt;
            PlacementType = (PlacementType)data["placementType"].AsInt;
        }

        public int Id { get; private set; }
        public int BuildingId { get; private set; }
        public PlacementType PlacementType { get; private set; }
    }
}
