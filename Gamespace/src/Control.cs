using UnityEngine;

/// <summary>
/// A UI script placed on a GameObject. Showing and hiding switch the object on and off and call
/// Showed and Hided.
/// </summary>
public class Control : MonoBehaviour
{
	protected virtual void Start()
	{
		Init();
	}

	public virtual void Init()
	{
	}

	public bool Visible
	{
		get { return gameObject.activeSelf; }
		set
		{
			if (gameObject.activeSelf == value)
			{
				return;
			}
			gameObject.SetActive(value);
			if (value)
			{
				Showed();
			}
			else
			{
				Hided();
			}
		}
	}

	protected virtual void Showed()
	{
	}

	protected virtual void Hided()
	{
	}
}
