using SimpleJson;

namespace Data
{
    /// <summary>
    /// One line of the alliance market's history: who put in (action 1) or took out items, how
    /// many, for what price, and when.
    /// </summary>
    public class AllianceMarketHistoryData : BaseData
    {
        public AllianceMarketHistoryData(JSONNode data) : base(data)
        {
            Action = data["action"].AsInt;
            ItemId = data["itemId"].AsInt;
            Count = data["count"].AsInt;
            Price = data["price"].AsInt;
            Date = data["date"];
            User = new ContactData(data["user"]);
        }

        public int Action { get; private set; }
        public int ItemId { get; private set; }
        public int Count { get; private set; }
        public int Price { get; private set; }
        public string Date { get; private set; }
        public ContactData User { get; private set; }
    }
}
