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
	/// The dictionary's items of one kind, in dictionary order.
	/// </summary>
	public static System.Collections.Generic.List<DictionaryInfo.Item> GetItemsOfType(ItemType type)
	{
		return CoreBase.Game.Dictionary.Items.Values.Where(i => i.Type == type).ToList();
	}

	public static int GetUserItemCount(int itemId)
	{
		ItemData item;
		return User.Items.TryGetValue(itemId, out item) ? item.Count : 0;
	}

	/// <summary>
	/// The smallest item whose value covers need, or the largest when none does; null for no items.
	/// </summary>
	public static DictionaryInfo.Item FindSuitableItem(System.Collections.Generic.List<DictionaryInfo.Item> items, int need)
	{
		var covering = items.Where(i => i.Value >= need).OrderBy(i => i.Value).FirstOrDefault();
		return covering ?? items.OrderByDescending(i => i.Value).FirstOrDefault();
	}

	public static int GetHeroMaxSpellPower()
	{
		DictionaryInfo.Common common;
		return CoreBase.Game.Dictionary.Commons.TryGetValue(CommonConstants.HeroSpellPower, out common) ? (int)common.Value : 0;
	}

	/// <summary>
	/// The leader's name for a skin of the user's fraction; skins are numbered from 1.
	/// </summary>
	public static string GetHeroName(int skinId)
	{
		return (string)(User.Fraction == 2 ? Language.Liders.Names_2 : Language.Liders.Names_1)[skinId - 1];
	}

	public static string GetHeroDescription(int skinId)
	{
		return (string)(User.Fraction == 2 ? Language.Liders.Description_2 : Language.Liders.Description_1)[skinId - 1];
	}

	public static string GetHeroSkinIcon(HeroData hero)
	{
		return CoreBase.Game.Dictionary.HeroSkins[User.Fraction][hero.SkinId].Icon;
	}

	/// <summary>
	/// The building of that type standing in the city, else the dictionary's building of that type.
	/// </summary>
	public static DictionaryInfo.Building GetBuildingByType(DictionaryInfo.BuildingType type, int cityId)
	{
		var city = User.GetCity(cityId);
		var built = city == null ? null : city.Buildings.Values.Select(b => b.Building).FirstOrDefault(b => b != null && b.Type == type);
		return built ?? CoreBase.Game.Dictionary.Buildings.Values.FirstOrDefault(b => b.Type == type);
	}

	public static string GetBuildingName(DictionaryInfo.Building building, int fraction)
	{
		return (string)(fraction == 2 ? Language.Buildings_2.Name : Language.Buildings_1.Name)[building.Id];
	}

	public static string GetProtectionTypeName(ProtectionType type)
	{
		switch (type)
		{
			case ProtectionType.Weapon:
				return Language.PalaceWarrior_Dialog.Slot_Weapon;
			case ProtectionType.Helmet:
				return Language.PalaceWarrior_Dialog.Slot_Helmet;
			case ProtectionType.Armor:
				return Language.PalaceWarrior_Dialog.Slot_Armor;
			case ProtectionType.Boots:
				return Language.PalaceWarrior_Dialog.Slot_Boots;
			default:
				return Language.PalaceWarrior_Dialog.Slot_Decoration1;
		}
	}

	public static int CountUserArmors(ProtectionType type)
	{
		return User.Armors.Values.Count(t => t == type);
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

	/// <summary>
	/// Whether a level of a hero skill is out of reach: a skill it needs is below the level asked.
	/// </summary>
	public static bool GetHeroSkillRequirementProblems(int skillId, int level, HeroData hero)
	{
		return HasSkillRequirementProblems(skillId, level, hero.Skills);
	}

	/// <summary>
	/// As GetHeroSkillRequirementProblems, against the skills of one of the hero's sets; an unknown
	/// set is checked against the hero's own skills.
	/// </summary>
	public static bool GetHeroSetSkillRequirementProblems(int skillId, int level, HeroData hero, int setId)
	{
		System.Collections.Generic.Dictionary<HeroSkillsType, int> skills;
		return HasSkillRequirementProblems(skillId, level, hero.SetSkills.TryGetValue(setId, out skills) ? skills : hero.Skills);
	}

	private static bool HasSkillRequirementProblems(int skillId, int level, System.Collections.Generic.Dictionary<HeroSkillsType, int> skills)
	{
		DictionaryInfo.HeroSkill skill;
		if (!CoreBase.Game.Dictionary.HeroSkills.TryGetValue(skillId, out skill))
		{
			return true;
		}
		return skill.Requirements.Any(r =>
		{
			int have;
			skills.TryGetValue((HeroSkillsType)r.SkillId, out have);
			return r.Level <= level && have < r.SkillLevel;
		});
	}
}
