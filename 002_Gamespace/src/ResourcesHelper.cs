using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// Picks the dictionary's items of a kind for the shops.
/// </summary>
public static class ResourcesHelper
{
    /// <summary>
    /// The items of the given type, ordered by the comparison.
    /// </summary>
    public static List<DictionaryInfo.Item> GetResourceItems(ItemType type, System.Comparison<DictionaryInfo.Item> comparison)
    {
        var items = new List<DictionaryInfo.Item>();
        foreach (var item in CoreBase.Game.Dictionary.Items.Values)
        {
            if (item.Type == type)
            {
                items.Add(item);
            }
        }
        items.Sort(comparison);
        return items;
    }

    /// <summary>
    /// City skins stand in their shop order, then by id.
    /// </summary>
    public static int CitySkinsComparison(DictionaryInfo.Item a, DictionaryInfo.Item b)
    {
        return a.SortId != b.SortId ? a.SortId.CompareTo(b.SortId) : a.Id.CompareTo(b.Id);
    }
}
