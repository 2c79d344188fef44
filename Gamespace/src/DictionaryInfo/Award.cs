/*
 * Reads one award entry from the dictionary JSON and prepares it for display. GetIconPath and
 * GetLocalizedDescription both branch on Type: items go through ItemId, and every other type goes
 * through ResourceType.
 */
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// One thing an award gives: a number of items or an amount of a resource, read as a price is.
    /// </summary>
    public class Award
    {
        public Award(JSONNode data)
        {
            // All four fields are read whatever the type; only the ones that match Type are used
            // afterwards.
            Type = (PriceType)data["type"].AsInt;
            ItemId = data["itemId"].AsInt;
            ResourceType = (ResourceType)data["resource"].AsInt;
            Value = data["value"].AsDouble;
        }

        public PriceType Type { get; private set; }
        public int ItemId { get; private set; }
        public ResourceType ResourceType { get; private set; }
        public double Value { get; private set; }

        public string GetIconPath()
        {
            Item item;
            if (Type == PriceType.Item)
            {
                // An item id missing from the dictionary gives a null path instead of an error.
                return CoreBase.Game.Dictionary.Items.TryGetValue(ItemId, out item) ? item.IconURL : null;
            }
            // The resource's enum name, lower-cased, names its icon under "resources/".
            return "resources/" + ResourceType.ToString().ToLowerInvariant();
        }

        public string GetLocalizedDescription()
        {
            if (Type == PriceType.Item)
            {
                return Language.Items.Name[ItemId];
            }
            return ResourcesHelper.GetTitleText(ResourceType);
        }
    }
}
