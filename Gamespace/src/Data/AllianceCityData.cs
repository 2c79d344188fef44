using SimpleJson;

namespace Data
{
    /// <summary>
    /// Where the alliance city stands on the kingdom map and the power it holds.
    /// </summary>
    public class AllianceCityData : BaseData
    {
        public AllianceCityData(JSONNode data) : base(data)
        {
            LocationX = data["x"].AsInt;
            LocationY = data["y"].AsInt;
            KingdomId = data["kingdomId"].AsInt;
            Power = (long)data["power"].AsDouble;
        }

        public int LocationX { get; private set; }
        public int LocationY { get; private set; }
        public int KingdomId { get; private set; }
        public long Power { get; private set; }
    }
}
