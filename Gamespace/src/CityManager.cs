/*
 * Keeps city data in step with server city events and advances city resources over time on the
 * client. Handlers update the user's city objects and raise CityChanged or ResourcesChanged.
 * Resources first seen from the server are also collected in _resources. After Init, a coroutine
 * adds one second of gain to these resources each second. The click handlers guard panel opening
 * with PanelManager's IsPanelOpening flag while a 0.3 click animation plays.
 */
using System.Collections;
using System.Collections.Generic;
using Data;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using System;
using DictionaryInfo;
using System.Linq;

/// <summary>
/// Manage city data
/// </summary>
public class CityManager : BaseManager
{
	#region Events
	public event ParameterHandler<int> CityChanged;
	public event EmptyHandler ResourcesChanged;
	public event EmptyHandler CityPhantomChanged;
	#endregion

	public CityManager()
    {
        CoreBase.Server.City.CityNameChanged += CityNameChangedHandler;
        CoreBase.Server.City.CitySkinChanged += CitySkinChangedHandler;
        CoreBase.Server.City.CityPositionChanged += CityPositionChangedHandler;
        CoreBase.Server.City.CityResourceChanged += CityResourceChangedHandler;
        CoreBase.Server.City.CityPhantomChanged += CityPhantomChangedHandler;
        CoreBase.Game.GameStopped += GameStoppedHandler;
    }

    #region Variables
    /// <summary>
    /// Holds each resource item the first time the server sends it. The same item is also stored in
    /// city.Resources, so the per-second tick acts on the items the city holds.
    /// </summary>
    private readonly List<CityResourceData> _resources = new List<CityResourceData>();
	#endregion

    #region Public Methods

	public void Init()
	{
        CoreBase.PersistentCoroutines.StartCoroutine(ResourceUpdateCoroutine());
	}

    public void PlacementClicked(CellView cell)
    {
        // IsPanelOpening stays true until the delayed callback runs, so extra clicks during the
        // animation are ignored.
        if (PanelManager.Instance.IsPanelOpening)
            return;

        PanelManager.Instance.IsPanelOpening = true;

        SoundManager.Instance.PlaySoundByName("click_base");

        cell.StartClickAnimation();
        Helper.Wait(0.3f, () =>
        {
            cell.StopClickAnimation();

            PanelManager.Instance.IsPanelOpening = false;

            if (CoreBase.Game.BuildingManager.IsBuildingMode)
            {
                // In placement mode, clicking a cell opens the build panel for the building chosen
                // in BuildingManager.
                PanelManager.OpenBuildingPanel(cell.CityId, cell.PlacementId, Game.BuildingManager.Building);
            }
            else if (cell.AllianceCityCell)
            {
                PanelManager.OpenPlacementPanel(cell.CityId, cell.PlacementId, allianceCity: cell.AllianceCityCell);
            }
            else
            {
                PanelManager.OpenPlacementPanel(cell.CityId, cell.PlacementId, allianceCity: cell.AllianceCityCell);
            }
        }, "cityManagerClick");
    }

    public void BuildingClicked(BuildingView buildingView)
    {
        // Building clicks are ignored in placement mode, so only cells respond there.
        if (PanelManager.Instance.IsPanelOpening || CoreBase.Game.BuildingManager.IsBuildingMode) return;

        PanelManager.Instance.IsPanelOpening = true;

        SoundManager.Instance.PlaySoundByName("click_base");

        buildingView.StartClickAnimation();

        Helper.Wait(0.3f, () =>
        {
            buildingView.StopClickAnimation();

            SoundManager.Instance.PlaySoundByBuildingType(buildingView.Building.Building.Type);

            PanelManager.Instance.IsPanelOpening = false;

            PanelManager.OpenBuildingPanel(buildingView.Building);
        }, "cityManagerClick");
    }

    /// <summary>
    /// Returns an empty list for an unknown placement. A building qualifies when it matches the
    /// city type or is a Base building, and fits the placement's fixed building id if one is set (0
    /// allows any). Its placement type must also match, unless the building's type is 0. Singletons
    /// that already exist are excluded.
    /// </summary>
    public List<Building> GetAvailableBuildings(int cityId, int placementId)
    {
        var res = new List<Building>(10);
        BuildingPlacement placement;
        if (!CoreBase.Game.Dictionary.BuildingsPlacement.TryGetValue(placementId, out placement))
            return res;
        var city = GetCity(cityId);
        foreach (var itemV in CoreBase.Game.Dictionary.Buildings)
        {
            var item = itemV.Value;
            if (item.CityType != CityType.Base && item.CityType != city.Type)
                continue;
            if (placement.BuildingId != 0 && item.Id != placement.BuildingId)
                continue;
            if (item.PlacementType != 0 && item.PlacementType != placement.PlacementType)
                continue;
            if (item.Singleton && DataHelper.IsBuildingIdExists(itemV.Key))
                continue;
            res.Add(item);
        }
        return res;
    }

    /// <summary>
    /// Update resources
    /// </summary>
    /// <param name="seconds">Seconds</param>
    public void UpdateResourceTime(float seconds = -1)
    {
        // A negative argument means the frame's deltaTime is used. The coroutine always passes
        // exactly 1.
        float time = seconds < 0 ? Time.deltaTime : seconds;

        for (int i = 0, size = _resources.Count; i < size; ++i)
        {
            CityResourceData item = _resources[i];
            // Stocks already above capacity with positive gain are left as they are, not clamped
            // down.
            if (item.Value > item.Capacity && item.Gain > 0)
                continue;
            // Values are floored at 0 for negative gain and capped at capacity for positive gain.
            // For example, value 90, capacity 100, gain 20 and time 1 give 110, which is clamped
            // to 100.
            item.Value = Math.Max(item.Value + time * item.Gain, 0);
            if (item.Value > item.Capacity && item.Gain > 0)
                item.Value = item.Capacity;
        }
    }

    #endregion

    /// <summary>
    /// Проверяет что город осаждают, есть гарнизоны, марши и прочие
    /// </summary>
    /// <param name="cityId"></param>
    /// <returns></returns>
    public bool CheckCityMove(int cityId)
    {
        var city = GetCity(cityId);

        var garissions = DataHelper.CountGarissons(cityId);

        var attacksCount = city.DefenceMarch.Count;

        // Relocation is allowed only when there are no blocking marches, no garrisons and no
        // incoming defence marches.
        return DataHelper.CountMarchBlockedCityRelocation(cityId) <= 0 && garissions <= 0 && attacksCount <= 0;
    }

    #region Events handlers

    private void CityNameChangedHandler(int id, string name)
    {
        var city = CoreBase.Game.User.GetCity(id);
        city.Name = name;
        FireCityChange(id);
    }

    private void CityPositionChangedHandler(int id, Point p)
    {
        var city = CoreBase.Game.User.GetCity(id);
        city.Point = new Point(p);
        FireCityChange(id);
    }

    private void CitySkinChangedHandler(int id, int skinId)
    {
        var city = CoreBase.Game.User.GetCity(id);
        city.SkinId = skinId;
        FireCityChange(id);
    }

    private void CityResourceChangedHandler(CityResourceEventData v)
    {
        var city = CoreBase.Game.User.GetCity(v.CityId);
        foreach (var item in v.Resources)
        {
            // Known resources are updated in place. Only new keys are added to _resources, which
            // keeps each item from being ticked twice.
            if (city.Resources.ContainsKey(item.Key))
            {
                city.Resources[item.Key].Update(item.Value);
                continue;
            }
            
            _resources.Add(item.Value);
            city.Resources[item.Key] = item.Value;
        }

        FireResourcesChanged();
        FireCityChange(v.CityId);
    }

    private void CityPhantomChangedHandler(CityPhantomData cityPhantomData)
    {
        // The phantom data is always applied to the current city.
        CoreBase.Game.User.CurrentCity.CityPhantom = cityPhantomData;
        if (CityPhantomChanged != null) CityPhantomChanged();
    }

    private void FireCityChange(int id)
    {
        if (CityChanged != null)
            CityChanged(id);
    }

    private void GameStoppedHandler()
    {
        // Only the tick list is emptied here. The city objects keep their resources.
        _resources.Clear();
    }

    #endregion

    #region Helper Methods

    IEnumerator ResourceUpdateCoroutine()
    {
        yield return null;

        // While there is no user, no cities or no resources yet, the loop just waits a second and
        // checks again. Otherwise it waits a second and then applies one second of gain.
        while (true)
        {
            if (User == null || User.Cities == null || _resources.Count == 0)
            {
                yield return new WaitForSeconds(1.0f);
                continue;
            }

	        yield return new WaitForSeconds (1.0f);
	        UpdateResourceTime(1f);
	        FireResourcesChanged();
        }
	}

    private void FireResourcesChanged()
    {
        if (ResourcesChanged != null)
            ResourcesChanged();
    }

    #endregion
}
