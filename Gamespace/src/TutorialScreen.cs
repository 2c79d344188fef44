using System;

/// <summary>
/// A screen that the tutorial lays over the game. It is built as a panel of its own under the
/// panels' root, outside PanelManager's stack, so opening it raises no panel event. A screen may
/// point at a target: what the arrow shows, and what a tap on the lit spot does.
/// </summary>
public abstract class TutorialScreen : DynamicPanel, ITutorialScreen
{
	private Action _targetTap;

	protected TutorialScreen(string prefabName)
		: base(prefabName)
	{
	}

	public object Target { get; private set; }

	public bool IsShown { get; private set; }

	public void Show()
	{
		if (Instance == null)
		{
			Create(null);
		}
		IsShown = true;
		Visible = true;
	}

	public void Hide()
	{
		IsShown = false;
		Visible = false;
		SetTarget(null, null);
	}

	/// <summary>
	/// Points at target; tap is what a tap on it does in the game.
	/// </summary>
	public void SetTarget(object target, Action tap)
	{
		Target = target;
		_targetTap = tap;
	}

	protected void TapTarget()
	{
		if (_targetTap != null)
		{
			_targetTap();
		}
	}
}
