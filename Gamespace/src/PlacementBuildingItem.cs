using DictionaryInfo;
using EZData;

/// <summary>
/// A building that may go on the spot of a placement panel; its button builds it there.
/// </summary>
public class PlacementBuildingItem : DynamicControl
{
	private readonly PlacementPanel _panel;
	private readonly Building _building;

	public PlacementBuildingItem(PlacementPanel panel, Building building)
		: base("PlacementBuildingItem")
	{
		_panel = panel;
		_building = building;
		Type = building.Type.ToString();
	}

	private readonly Property<string> _privateTypeProperty = new Property<string>();
	public Property<string> TypeProperty { get { return _privateTypeProperty; } }
	public string Type
	{
		get { return TypeProperty.GetValue(); }
		set { TypeProperty.SetValue(value); }
	}

	public void BuildClick()
	{
		if (!CoreBase.Game.BuildingManager.CheckBuildingTask(_panel.CityId)) return;
		CoreBase.Server.Building.Build(_panel.CityId, _building.Id, _panel.PlacementId);
		PanelManager.Back();
	}

	public Building Building
	{
		get { return _building; }
	}

	/// <summary>
	/// Opens the building's panel for this spot, whose build button builds it there.
	/// </summary>
	public void InfoClick()
	{
		PanelManager.OpenBuildingPanel(_panel.CityId, _panel.PlacementId, _building);
	}
}
