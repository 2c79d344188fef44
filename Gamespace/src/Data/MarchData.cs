using SimpleJson;

namespace Data
{
    /// <summary>
    /// Troops of a city out on the map: marching, or standing as a garrison somewhere.
    /// </summary>
    public class MarchData : BaseData
    {
        public MarchData(JSONNode data) : base(data)
        {
            CityId = data["cityId"].AsInt;
            IsGarrison = data["garrison"].AsBool;
        }

        public int CityId { get; private set; }
        public bool IsGarrison { get; private set; }
    }
}
