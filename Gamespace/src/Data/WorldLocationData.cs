using SimpleJson;

namespace Data
{
    /// <summary>
    /// A world map cell as the server last described it: its point (Z is the kingdom) and what stands
    /// there, or no Data for an empty cell.
    /// </summary>
    public class WorldLocationData : BaseData
    {
        public WorldLocationData(JSONNode data) : base(data)
        {
            Point = new Point(data["x"].AsInt, data["y"].AsInt, data["kingdomId"].AsInt);
            if (data["type"] != null)
            {
                Data = new LocationData(data);
            }
        }

        public Point Point { get; private set; }
        public LocationData Data { get; private set; }
    }
}
