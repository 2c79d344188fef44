using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A kind of item from the game dictionary: what it does, its strength, its shop group and
    /// place, and whether the alliance market sells it.
    /// </summary>
    public class Item
    {
        public Item(JSONNode data)
        {
            Id = data["id"].AsInt;
            Type = (ItemType)data["type"].AsInt;
            ItemGroup = (ItemGroup)data["group"].AsInt;
            Value = data["value"].AsInt;
            SortId = data["sortId"].AsInt;
            IsInAllianceCatalog = data["allianceCatalog"].AsBool;
            IconURL = data["icon"];
            AccessType = (ItemAccessTypes)data["access"].AsInt;
        }

        public int Id { get; private set; }
        public ItemType Type { get; private set; }
        public ItemGroup ItemGroup { get; private set; }
        public int Value { get; private set; }
        public int SortId { get; private set; }
        public bool IsInAllianceCatalog { get; private set; }
        public string IconURL { get; private set; }
        public ItemAccessTypes AccessType { get; private set; }
    }
}
