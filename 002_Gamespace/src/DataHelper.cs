using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>
/// Questions about the game state that several screens and managers ask.
/// </summary>
public static class DataHelper
{
	private static UserData User
	{
		get { return CoreBase.Game.User; }
	}

	public static bool IsBuildingIdExists(int buildingId)
	{
		return User.Cities.Values.Any(city => city.Buildings.Values.Concat(city.BuildingsQueue.Values).Any(b => b.BuildingId == buildingId));
	}

	public static BuildingData GetBuildingData(string key)
	{
		foreach (CityData city in User.Cities.Values)
		{
			BuildingData building;
			if (city.Buildings.TryGetValue(key, out building))
			{
				return building;
			}
		}
		return null;
	}

	public static int CountGarissons(int cityId)
	{
		return User.Marches.Count(m => m.CityId == cityId && m.IsGarrison);
	}

	/// <summary>
	/// Marches under way from the city: a city whose troops are out can't move.
	/// </summary>
	public static int CountMarchBlockedCityRelocation(int cityId)
	{
		return User.Marches.Count(m => m.CityId == cityId && !m.IsGarrison);
	}

	public static bool UserCanBuyItemOrHaveActiveBoost(BoostType type)
	{
		return User.Boosts.ContainsKey(type);
	}

	public static int GetUserResearchLevel(ResearchType type)
	{
		int level;
		return User.Researches.TryGetValue(type, out level) ? level : 0;
	}

	/// <summary>
	/// The time left under which a queued job may be finished for free.
	/// </summary>
	public static double GetFreeSpeedupSeconds()
	{
		DictionaryInfo.Common common;
		return CoreBase.Game.Dictionary.Commons.TryGetValue(CommonConstants.FreeSpeedupSeconds, out common) ? common.Value : 0;
	}

	public static DictionaryInfo.Research GetResearch(ResearchType type)
	{
		DictionaryInfo.Research research;
		return CoreBase.Game.Dictionary.Research.TryGetValue(type, out research) ? research : null;
	}

	/// <summary>
	/// The price and requirements of a level of a research; null when the research has no such level.
	/// </summary>
	public static DictionaryInfo.Obtains GetUpgradeObtains(ResearchType type, int level)
	{
		var research = GetResearch(type);
		DictionaryInfo.ResearchLevel researchLevel;
		return research != null && research.Levels.TryGetValue(level, out researchLevel) ? researchLevel.Obtains : null;
	}

	/// <summary>
	/// What the user still lacks for a level of a research: the prices the current city's resources
	/// or the user's items don't cover, and the buildings not yet raised enough. Null when the
	/// research has no such level.
	/// </summary>
	public static DictionaryInfo.Condition GetUpgradeProblems(ResearchType type, int level)
	{
		var obtains = GetUpgradeObtains(type, level);
		if (obtains == null)
		{
			return null;
		}
		var problems = new DictionaryInfo.Condition();
		var city = User.CurrentCity;
		foreach (DictionaryInfo.Price price in obtains.Virtual.Prices)
		{
			var itemPrice = price as DictionaryInfo.ItemPrice;
			var resourcePrice = price as DictionaryInfo.ResourcePrice;
			ItemData item;
			CityResourceData resource;
			if (itemPrice != null && (!User.Items.TryGetValue(itemPrice.ItemId, out item) || item.Count < itemPrice.Value))
			{
				problems.Prices.Add(price);
			}
			else if (resourcePrice != null && (!city.Resources.TryGetValue(resourcePrice.ResourceType, out resource) || resource.Value < resourcePrice.Value))
			{
				problems.Prices.Add(price);
			}
		}
		foreach (DictionaryInfo.Requirement requirement in obtains.Virtual.Requirements)
		{
			if (!city.Buildings.Values.Any(b => b.Building.Type == requirement.BuildingType && b.Level >= requirement.Level))
			{
				problems.Requirements.Add(requirement);
			}
		}
		return problems;
	}

	/// <summary>
	/// The building on the spot of the city, standing or in the build queue; null when the spot is
	/// free.
	/// </summary>
	public static BuildingData GetBuildingByPlacementId(int placementId, int cityId)
	{
		CityData city = User.GetCity(cityId);
		return city == null ? null : city.Buildings.Values.Concat(city.BuildingsQueue.Values).FirstOrDefault(b => b.PlacementId == placementId);
	}
}
