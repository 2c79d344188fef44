using Data;
using UnityEngine;

/// <summary>
/// A building standing on the city map. A tap on it goes to the city manager.
/// </summary>
public class BuildingView : MonoBehaviour
{
	public BuildingData Building;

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
		CoreBase.Game.CityManager.BuildingClicked(this);
	}
}
