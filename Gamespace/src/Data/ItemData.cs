using SimpleJson;

namespace Data
{
    /// <summary>
    /// Items of one kind that the user (or the alliance's market) holds.
    /// </summary>
    public class ItemData : BaseData
    {
        public ItemData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            Count = data["count"].AsInt;
        }

        public int Id { get; private set; }
        public int Count { get; private set; }
    }
}
