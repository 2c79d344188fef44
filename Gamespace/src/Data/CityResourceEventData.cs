/*
 * Turns a server JSON event into one city's id and its resources, each parsed entry stored under
 * its resource type.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// New resource figures of one city.
    /// </summary>
    public class CityResourceEventData : BaseData
    {
        public readonly Dictionary<ResourceType, CityResourceData> Resources = new Dictionary<ResourceType, CityResourceData>();

        public CityResourceEventData(JSONNode data) : base(data)
        {
            CityId = data["cityId"].AsInt;
            foreach (JSONNode child in data["resources"].Children)
            {
                var resource = new CityResourceData(child);
                // Indexer assignment, not Add: a repeated resource type overwrites the earlier
                // entry instead of throwing.
                Resources[resource.Type] = resource;
            }
        }

        public int CityId { get; private set; }
    }
}
