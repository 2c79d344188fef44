using System;

/// <summary>
/// Shades the game but for a bordered spot over the target, with an arrow at it. Only a tap on
/// the spot gets through; an additional action, when set, runs after it.
/// </summary>
public class SpotRectBorderScreen : TutorialScreen
{
	private Action _additionalAction;

	public SpotRectBorderScreen()
		: this("SpotRectBorderScreen")
	{
	}

	protected SpotRectBorderScreen(string prefabName)
		: base(prefabName)
	{
	}

	public void UpdateAdditionalAction(Action action)
	{
		_additionalAction = action;
	}

	public virtual void SpotClick()
	{
		TapTarget();
		if (_additionalAction != null)
		{
			_additionalAction();
		}
	}
}
