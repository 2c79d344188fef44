using UnityEngine;

/// <summary>
/// A building spot of the city map. A tap on it goes to the city manager.
/// </summary>
public class CellView : MonoBehaviour
{
	public int CityId;
	public int PlacementId;
	public bool AllianceCityCell;

	public bool IsHighlighted { get; set; }

	public bool IsClickAnimating { get; private set; }

	public void StartClickAnimation()
	{
		IsClickAnimating = true;
	}

	public void StopClickAnimation()
	{
		IsClickAnimating = false;
	}

	private void OnClick()
	{
		CoreBase.Game.CityManager.PlacementClicked(this);
	}
}
