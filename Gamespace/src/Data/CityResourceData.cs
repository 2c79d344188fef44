using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A resource of a city: what it holds, what its stores take and what it earns a second.
    /// </summary>
    public class CityResourceData : BaseData
    {
        public CityResourceData(JSONNode data) : base(data)
        {
            Type = (ResourceType)data["type"].AsInt;
            Value = data["value"].AsDouble;
            Capacity = data["capacity"].AsDouble;
            Gain = data["gain"].AsDouble;
        }

        public ResourceType Type { get; private set; }
        public double Value { get; set; }
        public double Capacity { get; private set; }
        public double Gain { get; private set; }

        public void Update(CityResourceData other)
        {
            Value = other.Value;
            Capacity = other.Capacity;
            Gain = other.Gain;
        }
    }
}
