using System.Collections.Generic;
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
	}
}
