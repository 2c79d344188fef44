using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// Resources and items as the screens and shops show them: names, sprites and the items of a kind.
/// </summary>
public static class ResourcesHelper
{
	public static string GetTitleText(ResourceType resourceType)
	{
		switch (resourceType)
		{
			case ResourceType.Food:
				return Language.Common.Food;
			case ResourceType.Wood:
				return Language.Common.Wood;
			case ResourceType.Metal:
				return Language.Common.Metal;
			case ResourceType.Stone:
				return Language.Common.Stone;
			case ResourceType.Silver:
				return Language.Common.Silver;
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// The clan city's own resources (drinks, brooses, plates, steel, toriars); the rest get no title.
	/// </summary>
	public static string GetTitleText(AllianceResourceType resourceType)
	{
		switch (resourceType)
		{
			case AllianceResourceType.Beer:
				return Language.ClanCity.Drinks;
			case AllianceResourceType.Coal:
				return Language.ClanCity.Brooses;
			case AllianceResourceType.Plate:
				return Language.ClanCity.Plates;
			case AllianceResourceType.Steel:
				return Language.ClanCity.Steels;
			case AllianceResourceType.Hop:
				return Language.ClanCity.Toriarses;
			default:
				return string.Empty;
		}
	}

	public static string GetItemSprite(int itemId)
	{
		return "item_" + itemId;
	}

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
