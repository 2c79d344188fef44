/*
 * Builds lookup tables from the dictionary node of the login answer. The constructor reads one
 * named section after another and stores each parsed entry under its own key, such as an id, type,
 * level, day or fraction. The Fill methods split this reading into groups, and each one writes
 * only the maps declared next to it. The researches section is read twice, and its entries are
 * split between a personal map and an alliance map.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using SimpleJson;

/// <summary>
/// The game's fixed tables (buildings, placements, ...) as the server sends them at login.
/// </summary>
public class GameDictionary
{
	public readonly Dictionary<int, Building> Buildings = new Dictionary<int, Building>();
	public readonly Dictionary<int, BuildingPlacement> BuildingsPlacement = new Dictionary<int, BuildingPlacement>();

	/// <summary>
	/// Field initializers run before this body, wherever they stand in the class, so the maps
	/// declared below the constructor already exist when the Fill methods write to them.
	/// </summary>
	public GameDictionary(JSONNode data)
	{
		foreach (JSONNode child in data["buildings"].Children)
		{
			var building = new Building(child);
			// This uses indexer assignment rather than Add, so when an id appears twice the later
			// entry replaces the earlier one instead of throwing.
			Buildings[building.Id] = building;
		}
		foreach (JSONNode child in data["placements"].Children)
		{
			var placement = new BuildingPlacement(child);
			BuildingsPlacement[placement.Id] = placement;
		}
		FillCore(data);
		FillHeroes(data);
		FillUnits(data);
		FillItemsAndRewards(data);
		FillAlliance(data);
	}

	public readonly Dictionary<int, Item> Items = new Dictionary<int, Item>();
	public readonly Dictionary<ResearchType, DictionaryInfo.Research> Research = new Dictionary<ResearchType, DictionaryInfo.Research>();
	public readonly Dictionary<CommonConstants, Common> Commons = new Dictionary<CommonConstants, Common>();
	public readonly Dictionary<int, Stone> Jewels = new Dictionary<int, Stone>();
	public readonly Dictionary<int, Stone> Runes = new Dictionary<int, Stone>();

	/// <summary>
	/// Reads the items, personal researches, tuning values and stones of the dictionary.
	/// </summary>
	private void FillCore(JSONNode data)
	{
		foreach (JSONNode child in data["items"].Children)
		{
			var item = new Item(child);
			Items[item.Id] = item;
		}
		// Every research entry is parsed here and again in FillAlliance. This pass keeps only the
		// entries that are not alliance researches, keyed by type, so each entry ends up in
		// exactly one of the two maps.
		foreach (JSONNode child in data["researches"].Children)
		{
			var research = new DictionaryInfo.Research(child);
			if (!research.IsAllianceResearch)
			{
				Research[research.Type] = research;
			}
		}
		foreach (JSONNode child in data["commons"].Children)
		{
			var common = new Common(child);
			Commons[common.Key] = common;
		}
		foreach (JSONNode child in data["jewels"].Children)
		{
			var stone = new Stone(child);
			// Jewels and runes are keyed by stone type, so at most one stone is kept per type: the
			// last one read.
			Jewels[stone.Type] = stone;
		}
		foreach (JSONNode child in data["runes"].Children)
		{
			var stone = new Stone(child);
			Runes[stone.Type] = stone;
		}
	}

	public readonly Dictionary<int, HeroLevel> HeroLevels = new Dictionary<int, HeroLevel>();
	public readonly Dictionary<int, Dictionary<int, HeroSkin>> HeroSkins = new Dictionary<int, Dictionary<int, HeroSkin>>();
	public readonly Dictionary<int, HeroSkinBonus> HeroSkinBonuses = new Dictionary<int, HeroSkinBonus>();
	public readonly Dictionary<int, HeroSkill> HeroSkills = new Dictionary<int, HeroSkill>();

	/// <summary>
	/// Reads the hero levels, the skins of each fraction with their bonuses, and the hero skills.
	/// </summary>
	private void FillHeroes(JSONNode data)
	{
		foreach (JSONNode child in data["heroLevels"].Children)
		{
			var level = new HeroLevel(child);
			HeroLevels[level.Level] = level;
		}
		foreach (JSONNode child in data["heroSkins"].Children)
		{
			var skin = new HeroSkin(child);
			// Skins are grouped by fraction. The inner map is created on the first skin of a
			// fraction, and the skin is then stored in it by id. For example, skins with fractions
			// 1, 1 and 2 give two inner maps, holding two skins and one skin.
			if (!HeroSkins.ContainsKey(skin.Fraction))
			{
				HeroSkins[skin.Fraction] = new Dictionary<int, HeroSkin>();
			}
			HeroSkins[skin.Fraction][skin.Id] = skin;
		}
		foreach (JSONNode child in data["heroSkinBonuses"].Children)
		{
			var bonus = new HeroSkinBonus(child);
			// Only one bonus is kept per skin id, so a second bonus for the same skin replaces the
			// first.
			HeroSkinBonuses[bonus.SkinId] = bonus;
		}
		foreach (JSONNode child in data["heroSkills"].Children)
		{
			var skill = new HeroSkill(child);
			HeroSkills[skill.Id] = skill;
		}
	}

	public readonly Dictionary<UnitId, Unit> Units = new Dictionary<UnitId, Unit>();

	private void FillUnits(JSONNode data)
	{
		// Units is the only list here that is checked for presence. When there is no units
		// section, the map stays empty.
		if (data["units"] != null)
		{
			foreach (JSONNode child in data["units"].Children)
			{
				var unit = new Unit(child);
				Units[unit.Id] = unit;
			}
		}
	}

	public readonly Dictionary<BoostType, Boost> BoostTypes = new Dictionary<BoostType, Boost>();
	public readonly Dictionary<int, Material> Materials = new Dictionary<int, Material>();
	public readonly Dictionary<int, LoginAward> LoginAwards = new Dictionary<int, LoginAward>();

	/// <summary>
	/// Reads the boost kinds, the craft materials and the daily login awards of the dictionary.
	/// </summary>
	private void FillItemsAndRewards(JSONNode data)
	{
		foreach (JSONNode child in data["boostTypes"].Children)
		{
			var boost = new Boost(child);
			BoostTypes[boost.Type] = boost;
		}
		foreach (JSONNode child in data["materials"].Children)
		{
			var material = new Material(child);
			Materials[material.Id] = material;
		}
		foreach (JSONNode child in data["loginAwards"].Children)
		{
			var award = new LoginAward(child);
			LoginAwards[award.Day] = award;
		}
	}

	public readonly Dictionary<AllianceResearchType, DictionaryInfo.Research> AllianceResearches = new Dictionary<AllianceResearchType, DictionaryInfo.Research>();
	public readonly Dictionary<int, CrestAsset> AllianceCrestsIcons = new Dictionary<int, CrestAsset>();
	public readonly Dictionary<int, CrestColor> AllianceCrestsColors = new Dictionary<int, CrestColor>();
	public AllianceCityInfo AllianceCity { get; private set; }

	/// <summary>
	/// Reads the alliance researches (the researches that name an alliance type), the crest
	/// pictures and the alliance city's founding cost.
	/// </summary>
	private void FillAlliance(JSONNode data)
	{
		// This reads the same researches section as FillCore, but now keeps only the alliance
		// researches, keyed by their alliance type.
		foreach (JSONNode child in data["researches"].Children)
		{
			var research = new DictionaryInfo.Research(child);
			if (research.IsAllianceResearch)
			{
				AllianceResearches[research.AllianceResearchType] = research;
			}
		}
		foreach (JSONNode child in data["allianceCrestsIcons"].Children)
		{
			var icon = new CrestAsset(child);
			AllianceCrestsIcons[icon.Id] = icon;
		}
		foreach (JSONNode child in data["allianceCrestsColors"].Children)
		{
			var color = new CrestColor(child);
			AllianceCrestsColors[color.Id] = color;
		}
		// When there is no allianceCity section, an empty JSON object is passed, so AllianceCity
		// is still set, built from empty data.
		AllianceCity = new AllianceCityInfo(data["allianceCity"] ?? new JSONObject());
	}
}
