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
}
