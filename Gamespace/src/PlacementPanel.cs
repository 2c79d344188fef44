using DictionaryInfo;

/// <summary>
/// A free building spot of a city: the buildings that may go there, each with its build button.
/// </summary>
public class PlacementPanel : CaptionPanel
{
	public PlacementPanel(int cityId, int placementId, bool allianceCity)
	{
		CityId = cityId;
		PlacementId = placementId;
		AllianceCity = allianceCity;
	}

	public int CityId { get; private set; }

	public int PlacementId { get; private set; }

	public bool AllianceCity { get; private set; }

	protected override void CreateControls()
	{
		base.CreateControls();
		foreach (Building building in CoreBase.Game.CityManager.GetAvailableBuildings(CityId, PlacementId))
		{
			AddChild(new PlacementBuildingItem(this, building));
		}
	}
}
