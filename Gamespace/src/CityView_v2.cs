using System.Collections.Generic;
using System.Linq;
using Data;
using DictionaryInfo;
using UnityEngine;

/// <summary>
/// The map of the current city: a cell for each building spot and a view for each building. It
/// marks the spots where a building may go.
/// </summary>
public class CityView_v2 : MonoBehaviour
{
	private readonly List<CellView> _cells = new List<CellView>();
	private readonly List<BuildingView> _buildings = new List<BuildingView>();

	public static CityView_v2 Instance { get; private set; }

	private void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Builds the cells and buildings of the user's current city.
	/// </summary>
	public void Build()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		foreach (BuildingPlacement placement in CoreBase.Game.Dictionary.BuildingsPlacement.Values)
		{
			CellView cell = new GameObject("Cell" + placement.Id).AddComponent<CellView>();
			cell.transform.SetParent(transform);
			cell.CityId = city.Id;
			cell.PlacementId = placement.Id;
			_cells.Add(cell);
		}
		foreach (BuildingData building in city.Buildings.Values)
		{
			AddBuildingView(building);
		}
		CoreBase.Game.BuildingManager.Changed += BuildingsChangedHandler;
	}

	private void AddBuildingView(BuildingData building)
	{
		BuildingView view = new GameObject("Building" + building.Key).AddComponent<BuildingView>();
		view.transform.SetParent(transform);
		view.Building = building;
		_buildings.Add(view);
	}

	/// <summary>
	/// Keeps a view for each building of the current city as buildings are added, updated and removed.
	/// </summary>
	private void BuildingsChangedHandler(UpdateTypes type, int cityId, List<string> keys)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		if (cityId != city.Id) return;
		foreach (string key in keys)
		{
			BuildingView view = _buildings.FirstOrDefault(v => v.Building.Key == key);
			if (view != null && !city.Buildings.ContainsKey(key))
			{
				_buildings.Remove(view);
				Destroy(view.gameObject);
			}
			else if (view == null && city.Buildings.ContainsKey(key))
			{
				AddBuildingView(city.Buildings[key]);
			}
		}
	}

	/// <summary>
	/// Marks the free spots where the building may stand; none for a null building.
	/// </summary>
	public void ShowZoneCells(Building building, bool animate)
	{
		foreach (CellView cell in _cells)
		{
			cell.IsHighlighted = building != null && FreeCellsFor(building).Contains(cell);
		}
	}

	/// <summary>
	/// Marks the first free spot for the building; false when there is none.
	/// </summary>
	public bool ShowPlacement(Building building)
	{
		CellView cell = FreeCellsFor(building).FirstOrDefault();
		return cell != null && TutorialShowPlacement(cell.PlacementId);
	}

	public int GetRandomPlacementIdOfType(PlacementType placementType, int buildingId)
	{
		List<CellView> cells = FreeCellsFor(CoreBase.Game.Dictionary.Buildings[buildingId])
			.Where(c => CoreBase.Game.Dictionary.BuildingsPlacement[c.PlacementId].PlacementType == placementType).ToList();
		return cells.Count == 0 ? 0 : cells[Random.Range(0, cells.Count)].PlacementId;
	}

	/// <summary>
	/// Marks the one spot alone; false when the city has no such spot.
	/// </summary>
	public bool TutorialShowPlacement(int placementId)
	{
		foreach (CellView cell in _cells)
		{
			cell.IsHighlighted = cell.PlacementId == placementId;
		}
		return _cells.Any(c => c.PlacementId == placementId);
	}

	private IEnumerable<CellView> FreeCellsFor(Building building)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		foreach (CellView cell in _cells)
		{
			bool taken = city.Buildings.Values.Concat(city.BuildingsQueue.Values).Any(b => b.PlacementId == cell.PlacementId);
			if (!taken && CoreBase.Game.CityManager.GetAvailableBuildings(city.Id, cell.PlacementId).Contains(building))
			{
				yield return cell;
			}
		}
	}

	/// <summary>
	/// The first spot of the placement type where nothing stands or is being built.
	/// </summary>
	public CellView GetEmptyCellOfType(PlacementType type)
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		return _cells.FirstOrDefault(cell => CoreBase.Game.Dictionary.BuildingsPlacement[cell.PlacementId].PlacementType == type
			&& !city.Buildings.Values.Concat(city.BuildingsQueue.Values).Any(b => b.PlacementId == cell.PlacementId));
	}

	public BuildingView GetBuildingViewByType(BuildingType type)
	{
		return _buildings.FirstOrDefault(view => view.Building.Building.Type == type);
	}

	/// <summary>
	/// Marks the spot and calls shown once the camera is on it, which it is at once as nothing
	/// moves the view here.
	/// </summary>
	public void TutorialShowPlacement(int placementId, System.Action shown)
	{
		TutorialShowPlacement(placementId);
		if (shown != null)
		{
			shown();
		}
	}
}
