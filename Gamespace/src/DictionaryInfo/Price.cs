using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// One entry of a cost: an amount of a resource or a number of items.
    /// </summary>
    public abstract class Price : PriceBase
    {
        public static Price Create(JSONNode data)
        {
            if ((PriceType)data["type"].AsInt == PriceType.Item)
            {
                return new ItemPrice(data);
            }
            return new ResourcePrice(data);
        }
    }
}
