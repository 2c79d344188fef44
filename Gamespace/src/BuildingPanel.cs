using Data;
using DictionaryInfo;

/// <summary>
/// A building of the city, or in building mode the building to put on the spot that was tapped.
/// </summary>
public class BuildingPanel : CaptionPanel
{
	private readonly Building _building;
	private readonly int _cityId;
	private readonly int _placementId;

	public BuildingPanel(Building building, BuildingData buildingData, int cityId = 0, int placementId = 0)
	{
		_building = building;
		BuildingData = buildingData;
		_cityId = cityId;
		_placementId = placementId;
	}

	public BuildingData BuildingData { get; private set; }

	public BuildingType GetBuildingType()
	{
		return _building.Type;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		_data.CityId = BuildingData != null ? CoreBase.Game.User.CurrentCityId : _cityId;
		_data.PlacementId = BuildingData != null ? BuildingData.PlacementId : _placementId;
		_data.Set("building", _building);
		SetToDefaultCaption();
		if (BuildingData != null && CoreBase.Game.User.CurrentCity.Buildings.ContainsKey(BuildingData.Key))
		{
			AddChild(new BuildingContent(_building.Type));
		}
	}

	/// <summary>
	/// In building mode, puts the building on the spot that was tapped.
	/// </summary>
	public void BuildClick()
	{
		if (BuildingData == null && CoreBase.Game.BuildingManager.CheckBuildingTask(_cityId))
		{
			CoreBase.Server.Building.Build(_cityId, _building.Id, _placementId);
			PanelManager.Back();
		}
	}

	public void SetToDefaultCaption()
	{
		Caption = _building.Type.ToString();
	}

	/// <summary>
	/// The content takes the step back while it has an inner level left; then the panel closes.
	/// </summary>
	public override bool Back()
	{
		var content = FindChild<BuildingContent>();
		return content != null && content.Back();
	}
}
