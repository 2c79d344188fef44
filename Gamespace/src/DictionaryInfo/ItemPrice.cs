using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A cost paid in items: how many of which.
    /// </summary>
    public class ItemPrice : Price
    {
        public ItemPrice(JSONNode data)
        {
            Type = PriceType.Item;
            ItemId = data["itemId"].AsInt;
            Value = (long)data["value"].AsDouble;
        }

        public int ItemId { get; private set; }
        public long Value { get; private set; }
    }
}
