using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// Names and sprites of resources and items as the screens show them.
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
}
