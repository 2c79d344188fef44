using SimpleJson;

namespace Data
{
    /// <summary>
    /// A kingdom of the world: the skin its map is drawn from and its place (X, Y) in the grid of
    /// kingdoms; Z is always 0.
    /// </summary>
    public class KingdomData : BaseData
    {
        public KingdomData(JSONNode data) : base(data)
        {
            KingdomId = data["id"].AsInt;
            SkinId = data["skinId"].AsInt;
            Point = new Point(data["x"].AsInt, data["y"].AsInt, 0);
        }

        public int KingdomId { get; private set; }
        public int SkinId { get; private set; }
        public Point Point { get; private set; }
    }
}
