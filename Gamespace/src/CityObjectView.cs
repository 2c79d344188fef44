using UnityEngine;

/// <summary>
/// Something on the city map that plays a click animation while its tap is handled.
/// </summary>
public abstract class CityObjectView : MonoBehaviour
{
	public bool IsClickAnimating { get; private set; }

	public void StartClickAnimation()
	{
		IsClickAnimating = true;
	}

	public void StopClickAnimation()
	{
		IsClickAnimating = false;
	}
}
