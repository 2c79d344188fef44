/*
 * Keeps the client's copy of each city's buildings, build queue and destroy queue in step with
 * server building events, and runs the interactive building-placement mode. The constructor
 * subscribes to the server's three building events and to game start. Each handler changes the
 * city's dictionaries first and then raises its matching public event with the affected keys.
 * Placement mode is entered through StartBuildingMode, which may first switch to the city view and
 * re-enter itself. It is left through StopBuildingMode, which runs when a panel opens or the view
 * changes.
 */
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using DictionaryInfo;

/// <summary>
/// Manage buildings of city
/// </summary>
public class BuildingManager : BaseManager
{
    public bool IsBuildingMode { get; private set; }
    public bool IsBuildingAdvisorMode { get; private set; }

	/// <summary>
	/// True in either placement variant, so zone cell animation runs for normal and advisor
	/// placement alike.
	/// </summary>
	public bool ShowCellsAnimationMode 
	{
		get
		{
			return IsBuildingMode || IsBuildingAdvisorMode;
		}
	}

    public event Parameter3Handler<UpdateTypes, int, System.Collections.Generic.List<string>> Changed;
    public event Parameter3Handler<UpdateTypes, int, System.Collections.Generic.List<string>> QueueChanged;
	public event Parameter3Handler<UpdateTypes, int, System.Collections.Generic.List<string>> DestroyChanged;

    public Building Building { get; private set; }
    public event ParameterHandler<bool> BuildingModeChanged;

    #region Public Methods

    /// <summary>
    /// Returns false only when the id is missing from the dictionary. Otherwise it returns true,
    /// and the placement outcome goes to resultCallback. Each successful pass subscribes the
    /// panel-opened and view-changed handlers, which StopBuildingMode removes again.
    /// </summary>
    public bool StartBuildingMode(int buildingId, bool advisorMode = false, ParameterHandler<bool> resultCallback = null)
    {
        PanelManager.CloseAll();

        if (!Game.Dictionary.Buildings.ContainsKey(buildingId))
        {
            CoreBase.LogError("Failed to find building in dictionary: {0}", buildingId);
            if (resultCallback != null) resultCallback(false);
            return false;
        }

        Building building = Game.Dictionary.Buildings[buildingId];

        CityView_v2.Instance.ShowZoneCells(building, true);

        // The two flags are kept mutually exclusive, so at most one mode is active at a time.
        if (advisorMode)
        {
            IsBuildingMode = false;
            IsBuildingAdvisorMode = true;
        }
        else
        {
            IsBuildingMode = true;
            IsBuildingAdvisorMode = false;
        }
        
        // Remembered so that ViewChangedToCityHandler and GameStartedHandler can restart placement
        // for the same building.
        Building = building;

        // Outside the city view, placement can't be shown yet. The callback is stored, the view
        // switch is requested, and ViewChangedToCityHandler calls this method again once the view
        // changes.
        if (ViewSwitcher.Instance.CurrentViewType != GUILocationType.City)
        {
            ResultCallback = resultCallback;
            ViewSwitcher.Instance.Changed += ViewChangedToCityHandler;
            ViewSwitcher.Instance.SetCurrentView(GUILocationType.City, changeVisibility: false);
            return true;
        }
        bool res;
        if (!advisorMode)
        {
            res = CityView_v2.Instance.ShowPlacement(building);
        }
        else
        {
            // Advisor mode highlights a single placement of the building's type, chosen by
            // CityView_v2, rather than showing every valid placement.
            int placementIdOfType = CityView_v2.Instance.GetRandomPlacementIdOfType(building.PlacementType, buildingId);
            res = CityView_v2.Instance.TutorialShowPlacement(placementIdOfType);
        }
        PanelManager.Instance.PanelOpened += PanelOpenedHandler;
        ViewSwitcher.Instance.Changed += ViewChangedHandler;
        if (BuildingModeChanged != null) BuildingModeChanged(true);
        if (resultCallback != null) resultCallback(res);
        return true;
    }

    public void StopBuildingMode()
    {
        // Returns early when no mode is active, so repeated calls don't raise
        // BuildingModeChanged(false) twice.
        if (!IsBuildingMode && !IsBuildingAdvisorMode) return;

        IsBuildingMode = false;
        IsBuildingAdvisorMode = false;
        ViewSwitcher.Instance.Changed -= ViewChangedHandler;
        ViewSwitcher.Instance.Changed -= ViewChangedToCityHandler;
        PanelManager.Instance.PanelOpened -= PanelOpenedHandler;
        CityView_v2.Instance.ShowZoneCells(null, true);
        if (BuildingModeChanged != null) BuildingModeChanged(false);
    }

    /// <summary>
    /// Returns false and opens the in-progress dialog when the city can't take another build or
    /// destroy task. Without an active BuildingTask boost, both queues must be empty. With the
    /// boost, one queued task in total is allowed. For example, 1 build and 0 destroy passes, but 1
    /// build and 1 destroy, or 2 builds, is refused.
    /// </summary>
    public bool CheckBuildingTask(int cityId)
    {
        var city = BaseManager.User.GetCity(cityId);
        if (DataHelper.UserCanBuyItemOrHaveActiveBoost(BoostType.BuildingTask))
        {
            BoostData bt;
            // The boost may be buyable without being held. In that case the stricter empty-queue
            // rule below still applies.
            if (CoreBase.Game.User.Boosts.TryGetValue(BoostType.BuildingTask, out bt))
            {
                if (city.BuildingsQueue.Count > 1 || city.DestroyQueue.Count > 1 || (city.BuildingsQueue.Count>0 && city.DestroyQueue.Count >0))
                {
                    PanelManager.OpenBuildingIsInProcessDialog();
                    return false;
                }
            }
            else if (city.BuildingsQueue.Count != 0 || city.DestroyQueue.Count != 0)
            {
                PanelManager.OpenBuildingIsInProcessDialog();
                return false;
            }
        }
        else if (city.BuildingsQueue.Count != 0 || city.DestroyQueue.Count != 0)
        {
            PanelManager.OpenBuildingIsInProcessDialog();
            return false;
        }
        return true;
    }

    #endregion

    #region Handlers

    void ChangedHandler(UpdateTypes type, BuildingEventData buildings)
	{
        // Foreground loading is blocked while buildings change and re-enabled after a wait of 4
        // through Helper.Wait.
        CoreBase.Instance.AllowForegroundLoad = false;
        Helper.Wait(4, () => CoreBase.Instance.AllowForegroundLoad = true, "BuildingManager.AllowForegroundLoad");
        var city = GetCity(buildings.CityId);

        var list = new System.Collections.Generic.List<string>();
        foreach (var building in buildings.List)
        {
            if (type == UpdateTypes.Add)
            {
                city.Buildings[building.Key] = building;
            }
            else if (type == UpdateTypes.Update)
            {
                // Updates go to the existing building found by key. A key with no existing
                // building is skipped silently, but it is still reported in the event list.
                var oldBuilding = DataHelper.GetBuildingData(building.Key);
                if (oldBuilding!=null)oldBuilding.Update(building);
            }
            else if (type == UpdateTypes.Remove)
            {
                city.Buildings.Remove(building.Key);
            }
            list.Add(building.Key);
        }

        // Subscribers get every key from the event, whatever its update type and whether or not a
        // local entry was found.
        if (Changed != null) Changed(type, buildings.CityId, list);

        // Hospital, training and academy pins depend on the building set, so they are refreshed
        // after each change.
        if (CoreBase.Game.UnitsManager!=null)
        {
            CoreBase.Game.UnitsManager.UpdateHospitalsPinn();
            CoreBase.Game.UnitsManager.UpdateTrainPinn();
        }

        if (CoreBase.Game.ResearchManager != null)
        {
            CoreBase.Game.ResearchManager.UpdateAcademyPinn();
        }
	}

    /// <summary>
    /// Mirrors server build-queue changes into city.BuildingsQueue, keyed by QueueKey. A timer
    /// starts when an entry is added and stops when it is removed. Update and Remove ignore keys
    /// the city doesn't hold.
    /// </summary>
    void QueueChangeHandler(UpdateTypes type, BuildingEventData buildings)
	{
	    var list = new System.Collections.Generic.List<string>();

		var city = GetCity(buildings.CityId);
		foreach(var data in buildings.List)
		{
			switch(type)
			{
				case UpdateTypes.Add:
					AddTimer(data);
                    city.BuildingsQueue[data.QueueKey] = data;
					break;
				case UpdateTypes.Update:
					if (city.BuildingsQueue.ContainsKey(data.QueueKey))
                        city.BuildingsQueue[data.QueueKey].Update(data);
					break;
				case UpdateTypes.Remove:
					if(city.BuildingsQueue.ContainsKey(data.QueueKey))
					{
                        // The timer is removed from the stored entry, not from the incoming data,
                        // so the object that started the timer is the one that stops it.
                        RemoveTimer(city.BuildingsQueue[data.QueueKey]);
                        city.BuildingsQueue.Remove(data.QueueKey);
					}
					break;
			}
	        list.Add(data.QueueKey);
		}

	    if (QueueChanged != null) QueueChanged(type, buildings.CityId, list);

        if (CoreBase.Game.UnitsManager != null)
        {
            CoreBase.Game.UnitsManager.UpdateHospitalsPinn();
        }

        if (CoreBase.Game.ResearchManager != null)
        {
            CoreBase.Game.ResearchManager.UpdateAcademyPinn();
        }
    }

	/// <summary>
	/// Handles the destroy queue the same way as QueueChangeHandler, keyed by DestroyKey in
	/// city.DestroyQueue, but it refreshes no pins afterwards.
	/// </summary>
	void DestroyChangedHandler(UpdateTypes type, BuildingEventData buildings)
	{
	    var list = new System.Collections.Generic.List<string>();

		var city = GetCity(buildings.CityId);
		foreach(var data in buildings.List)
		{
			switch(type)
			{
				case UpdateTypes.Add:
					AddTimer(data);
                    city.DestroyQueue[data.DestroyKey] = data;
					break;
				case UpdateTypes.Update:
					if (city.DestroyQueue.ContainsKey(data.DestroyKey))
                        city.DestroyQueue[data.DestroyKey].Update(data);
					break;
				case UpdateTypes.Remove:
					if(city.DestroyQueue.ContainsKey(data.DestroyKey))
					{
                        RemoveTimer(city.DestroyQueue[data.DestroyKey]);
                        city.DestroyQueue.Remove(data.DestroyKey);
					}
					break;
			}
	        list.Add(data.DestroyKey);
		}

		if (DestroyChanged != null) DestroyChanged(type, buildings.CityId, list);
	}

    private void PanelOpenedHandler(DynamicControl v)
    {
        StopBuildingMode();
    }

    private void ViewChangedToCityHandler()
    {
        // Unsubscribes before re-entering, because StartBuildingMode adds its own view-changed
        // handler once the city view is active.
        ViewSwitcher.Instance.Changed -= ViewChangedToCityHandler;
        StartBuildingMode(Building.Id, IsBuildingAdvisorMode, ResultCallback);
    }

    private void ViewChangedHandler()
    {
        StopBuildingMode();
    }

    /// <summary>
    /// After a game restart, normal placement mode resumes for the remembered building. Advisor
    /// mode is not resumed.
    /// </summary>
    void GameStartedHandler()
    {
        if (!IsBuildingMode || Building == null) return;
        StartBuildingMode(Building.Id);
    }

    private ParameterHandler<bool> ResultCallback { get; set; }

    #endregion

    public BuildingManager()
    {
        CoreBase.Server.Building.Changed += ChangedHandler;
        CoreBase.Server.Building.QueueChanged += QueueChangeHandler;
        CoreBase.Server.Building.DestroyChanged += DestroyChangedHandler;
        CoreBase.Game.GameStarted += GameStartedHandler;
    }
}
