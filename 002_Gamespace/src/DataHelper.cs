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

	/// <summary>
	/// The building on the spot of the city, standing or in the build queue; null when the spot is
	/// free.
	/// </summary>
	public static BuildingData GetBuildingByPlacementId(int placementId, int cityId)
	{
		CityData city = User.GetCity(cityId);
		return city == null ? null : city.Buildings.Values.Concat(city.BuildingsQueue.Values).FirstOrDefault(b => b.PlacementId == placementId);
	}

	/// <summary>
	/// The name of a user the client knows: the user's own, or a member's of the user's alliance.
	/// </summary>
	public static string GetUserName(int userId)
	{
		if (userId == User.Id)
		{
			return User.Name;
		}
		AllianceMemberData member = User.AllianceMembers.List.FirstOrDefault(m => m.User.Id == userId);
		return member != null ? member.User.Name : string.Empty;
	}

	public static bool IsUserAllianceLeader()
	{
		return User.Alliance != null && User.AllianceRole == Braredex.Vikings.Server.API.AllianceMemberRoleType.Leader;
	}

	public static string GetLocationIconPath(LocationType type, int level)
	{
		return string.Format("Kingdom/Locations/{0}_{1}", type, level);
	}

	/// <summary>
	/// The bonus the alliance city gives for a boost; 0 without a city or without that boost.
	/// </summary>
	public static double GetAllianceCityBoostValue(BoostType type)
	{
		double value;
		return User.AllianceCity != null && User.AllianceCity.Boosts.TryGetValue(type, out value) ? value : 0;
	}

	/// <summary>
	/// The bonus of the level the alliance city has learnt of a research; 0 while unlearnt.
	/// </summary>
	public static double GetAllianceCityResearchValue(AllianceResearchType type)
	{
		int level;
		DictionaryInfo.Research research;
		DictionaryInfo.ResearchLevel researchLevel;
		if (User.AllianceCity == null || !User.AllianceCity.Researches.TryGetValue(type, out level)
			|| !CoreBase.Game.Dictionary.AllianceResearches.TryGetValue(type, out research)
			|| !research.Levels.TryGetValue(level, out researchLevel))
		{
			return 0;
		}
		return researchLevel.Value;
	}

	/// <summary>
	/// What a city of the user holds of a resource; city 0 is the current city.
	/// </summary>
	public static long GetResourceCount(ResourceType type, int cityId)
	{
		CityData city = User.GetCity(cityId == 0 ? User.CurrentCityId : cityId);
		CityResourceData resource;
		return city != null && city.Resources.TryGetValue(type, out resource) ? (long)resource.Value : 0;
	}

	public static ItemData GetUserItem(int itemId)
	{
		ItemData item;
		return User.Items.TryGetValue(itemId, out item) ? item : null;
	}

	/// <summary>
	/// The world map cell at the point (Z is the kingdom) as the server last described it; null for
	/// a cell it never described.
	/// </summary>
	public static WorldLocationData GetLocationData(Point point)
	{
		WorldLocationData location;
		return User.WorldLocations.TryGetValue(point, out location) ? location : null;
	}

	/// <summary>
	/// A cell that nothing stands on: unknown, or described without a location.
	/// </summary>
	public static bool IsEmptyLocation(WorldLocationData location)
	{
		return location == null || location.Data == null;
	}
}
