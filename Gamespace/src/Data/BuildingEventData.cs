using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// Buildings of one city that the server added, changed or removed.
    /// </summary>
    public class BuildingEventData : BaseData
    {
        public readonly List<BuildingData> List = new List<BuildingData>();

        public BuildingEventData(JSONNode data) : base(data)
        {
            CityId = data["cityId"].AsInt;
            foreach (JSONNode child in data["list"].Children)
            {
                List.Add(new BuildingData(child));
            }
        }

        public int CityId { get; private set; }
    }
}
