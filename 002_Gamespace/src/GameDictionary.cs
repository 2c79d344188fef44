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

	public GameDictionary(JSONNode data)
	{
		foreach (JSONNode child in data["buildings"].Children)
		{
			var building = new Building(child);
			Buildings[building.Id] = building;
		}
		foreach (JSONNode child in data["placements"].Children)
		{
			var placement = new BuildingPlacement(child);
			BuildingsPlacement[placement.Id] = placement;
		}
		FillCore(data);
		FillUnits(data);
	}

	public readonly Dictionary<int, Item> Items = new Dictionary<int, Item>();
	public readonly Dictionary<ResearchType, Research> Research = new Dictionary<ResearchType, Research>();
	public readonly Dictionary<CommonConstants, Common> Commons = new Dictionary<CommonConstants, Common>();
	public readonly Dictionary<int, Stone> Jewels = new Dictionary<int, Stone>();
	public readonly Dictionary<int, Stone> Runes = new Dictionary<int, Stone>();

	/// <summary>
	/// Reads the items, researches, tuning values and stones of the dictionary.
	/// </summary>
	private void FillCore(JSONNode data)
	{
		foreach (JSONNode child in data["items"].Children)
		{
			var item = new Item(child);
			Items[item.Id] = item;
		}
		foreach (JSONNode child in data["researches"].Children)
		{
			var research = new Research(child);
			Research[research.Type] = research;
		}
		foreach (JSONNode child in data["commons"].Children)
		{
			var common = new Common(child);
			Commons[common.Key] = common;
		}
		foreach (JSONNode child in data["jewels"].Children)
		{
			var stone = new Stone(child);
			Jewels[stone.Type] = stone;
		}
		foreach (JSONNode child in data["runes"].Children)
		{
			var stone = new Stone(child);
			Runes[stone.Type] = stone;
		}
	}

	public readonly Dictionary<UnitId, Unit> Units = new Dictionary<UnitId, Unit>();

	private void FillUnits(JSONNode data)
	{
		if (data["units"] != null)
		{
			foreach (JSONNode child in data["units"].Children)
			{
				var unit = new Unit(child);
				Units[unit.Id] = unit;
			}
		}
	}
}
