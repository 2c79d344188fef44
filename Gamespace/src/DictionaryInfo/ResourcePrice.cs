using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A cost paid in a resource of the city.
    /// </summary>
    public class ResourcePrice : Price
    {
        public ResourcePrice(JSONNode data)
        {
            Type = PriceType.Resource;
            ResourceType = (ResourceType)data["resource"].AsInt;
            Value = (long)data["value"].AsDouble;
        }

        public ResourceType ResourceType { get; private set; }
        public long Value { get; private set; }
    }
}
