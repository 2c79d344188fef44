/// <summary>
/// A building spot of the city map. A tap on it goes to the city manager.
/// </summary>
public class CellView : CityObjectView
{
	public int CityId;
	public int PlacementId;
	public bool AllianceCityCell;

	public bool IsHighlighted { get; set; }

	private void OnClick()
	{
		CoreBase.Game.CityManager.PlacementClicked(this);
	}
}
