using SimpleJson;

namespace Data
{
    /// <summary>
    /// A place on the map the user has bookmarked, with the user's comment.
    /// </summary>
    public class BookmarkData : BaseData
    {
        public BookmarkData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            Point = new Point(data["x"].AsInt, data["y"].AsInt, data["kingdomId"].AsInt);
            Comment = data["comment"];
        }

        public int Id { get; private set; }
        public Point Point { get; private set; }
        public string Comment { get; private set; }
    }
}
