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
	/// The gold a level of a research costs; -1 when the research has no such level.
	/// </summary>
	public static long GetUpgradeMoney(ResearchType type, int level)
	{
		var research = GetResearch(type);
		DictionaryInfo.ResearchLevel researchLevel;
		return research != null && research.Levels.TryGetValue(level, out researchLevel) ? researchLevel.Money : -1;
	}

	/// <summary>
	/// How much of a resource a level of a research costs, before the cost bonus.
	/// </summary>
	public static long GetUpgradePrice(ResearchType type, int level, ResourceType resourceType)
	{
		var obtains = GetUpgradeObtains(type, level);
		if (obtains == null)
		{
			return 0;
		}
		return obtains.Virtual.Prices.OfType<DictionaryInfo.ResourcePrice>().Where(p => p.ResourceType == resourceType).Sum(p => p.Value);
	}

	/// <summary>
	/// The seconds a level of a research takes, before the bonuses; 0 when there is no such level.
	/// </summary>
	public static int GetUpgradeTime(ResearchType type, int level)
	{
		var research = GetResearch(type);
		DictionaryInfo.ResearchLevel researchLevel;
		return research != null && research.Levels.TryGetValue(level, out researchLevel) ? researchLevel.Time : 0;
	}

	/// <summary>
	/// The factor research prices are scaled by: an active research cost boost lowers it, never below 0.
	/// </summary>
	public static float GetResearchCostBonus()
	{
		return 1 - System.Math.Min(100, GetBoostBonus(BoostType.ResearchTimeAndMoneyCost)) * 0.01f;
	}

	/// <summary>
	/// The percent an active boost gives; 0 when the user has none of that type running.
	/// </summary>
	public static float GetBoostBonus(BoostType type)
	{
		BoostData boost;
		return User.Boosts.TryGetValue(type, out boost) && boost.RemainingTime > 0 ? (float)boost.Value : 0;
	}

	/// <summary>
	/// The percents of the active boosts of the given types, each type counted once.
	/// </summary>
	public static float GetBoostBonuses(params BoostType[] types)
	{
		return types.Distinct().Sum(t => GetBoostBonus(t));
	}

	/// <summary>
	/// The boost an item starts when used; Undefined for items that start no boost.
	/// </summary>
	public static BoostType ItemTypeToBoostType(ItemType itemType)
	{
		switch (itemType)
		{
			case ItemType.Research_Accelerator:
				return BoostType.ResearchInstantSpeedAll;
			default:
				return BoostType.Undefined;
		}
	}

	/// <summary>
	/// The percent a hero skill adds. The dictionary carries no hero skill value tables yet.
	/// </summary>
	public static float GetHeroBonusValue(HeroSkillsType skill)
	{
		return 0;
	}

	/// <summary>
	/// The percent a hero's armour set adds. The user's model carries no armours yet, so none adds anything.
	/// </summary>
	public static float GetHeroArmorBonus(CharacterType character)
	{
		return 0;
	}

	/// <summary>
	/// The percent a counsellor's effect adds. The user's model carries no counsellors yet.
	/// </summary>
	public static float GetCounselorBonusValue(EffectBonusType effect)
	{
		return 0;
	}

	/// <summary>
	/// The percent the hero's skin adds. The user's model carries no skin bonuses yet.
	/// </summary>
	public static double GetHeroSkinBonusValue(HeroSkinBonusType bonus)
	{
		return 0;
	}

	/// <summary>
	/// The percent a building of the city adds. The dictionary carries no building bonus tables yet.
	/// </summary>
	public static double GetBuildingBonus(DictionaryInfo.BuildingType buildingType, DictionaryInfo.BuildingBonusType bonusType, int cityId)
	{
		return 0;
	}

	/// <summary>
	/// The atlas sprite of a research: personal ones by research type, the alliance's by theirs.
	/// </summary>
	public static string GetResearchIcon(DictionaryInfo.Research research)
	{
		return research.IsAllianceResearch ? "alliance_research_" + (int)research.AllianceResearchType : "research_" + (int)research.Type;
	}

	public static int GetAllianceCityResearchLevel(AllianceResearchType type)
	{
		int level;
		return User.AllianceCity != null && User.AllianceCity.Researches.TryGetValue(type, out level) ? level : 0;
	}

	public static DictionaryInfo.Research GetResearch(AllianceResearchType type)
	{
		DictionaryInfo.Research research;
		return CoreBase.Game.Dictionary.AllianceResearches.TryGetValue(type, out research) ? research : null;
	}

	/// <summary>
	/// What the alliance city still lacks for a level of an alliance research: the prices its
	/// resources or items don't cover, and the levels its centre hasn't reached. Null when the
	/// research has no such level or the user's alliance has no city.
	/// </summary>
	public static DictionaryInfo.Condition GetUpgradeProblems(AllianceResearchType type, int level)
	{
		var research = GetResearch(type);
		var city = User.AllianceCity;
		DictionaryInfo.ResearchLevel researchLevel;
		if (research == null || city == null || !research.Levels.TryGetValue(level, out researchLevel))
		{
			return null;
		}
		var problems = new DictionaryInfo.Condition();
		foreach (DictionaryInfo.Price price in researchLevel.Obtains.Virtual.Prices)
		{
			var itemPrice = price as DictionaryInfo.ItemPrice;
			var resourcePrice = price as DictionaryInfo.ResourcePrice;
			ItemData item;
			CityResourceData resource;
			if (itemPrice != null && (!city.Items.TryGetValue(itemPrice.ItemId, out item) || item.Count < itemPrice.Value))
			{
				problems.Prices.Add(price);
			}
			else if (resourcePrice != null && (!city.Resources.TryGetValue(resourcePrice.ResourceType, out resource) || resource.Value < resourcePrice.Value))
			{
				problems.Prices.Add(price);
			}
		}
		foreach (DictionaryInfo.Requirement requirement in researchLevel.Obtains.Virtual.Requirements)
		{
			if (city.Center == null || city.Center.Building.Type != requirement.BuildingType || city.Center.Level < requirement.Level)
			{
				problems.Requirements.Add(requirement);
			}
		}
		return problems;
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
