using Data;

/// <summary>
/// A building standing on the city map. A tap on it goes to the city manager.
/// </summary>
public class BuildingView : CityObjectView
{
	public BuildingData Building;

	private void OnClick()
	{
		CoreBase.Game.CityManager.BuildingClicked(this);
	}
}
