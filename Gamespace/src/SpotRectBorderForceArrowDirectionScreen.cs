using System;

/// <summary>
/// A lit spot whose arrow keeps its direction. A fake action, when set, is what a tap on the spot
/// does instead of the target's own action.
/// </summary>
public class SpotRectBorderForceArrowDirectionScreen : SpotRectBorderScreen
{
	private Action _fakeAction;

	public SpotRectBorderForceArrowDirectionScreen()
		: base("SpotRectBorderForceArrowDirectionScreen")
	{
	}

	public void UpdateFakeAction(Action action)
	{
		_fakeAction = action;
	}

	public override void SpotClick()
	{
		if (_fakeAction != null)
		{
			_fakeAction();
			return;
		}
		base.SpotClick();
	}
}
