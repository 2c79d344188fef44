/*
 * Keeps the current map view, set to the city on Awake, and raises Changed after each switch.
 * Unless changeVisibility is false, the city view's object is active only while the city is
 * current.
 */
using UnityEngine;

/// <summary>
/// Switches the screen between the city and the world maps.
/// </summary>
public class ViewSwitcher : MonoBehaviour
{
	public static ViewSwitcher Instance { get; private set; }

	public GUILocationType CurrentViewType { get; private set; }

	public event EmptyHandler Changed;

	private void Awake()
	{
		Instance = this;
		CurrentViewType = GUILocationType.City;
	}

	public void SetCurrentView(GUILocationType type, bool changeVisibility = true)
	{
		CurrentViewType = type;
		if (changeVisibility)
		{
			CityView_v2.Instance.gameObject.SetActive(type == GUILocationType.City);
		}
		if (Changed != null)
		{
			Changed();
		}
	}
}
