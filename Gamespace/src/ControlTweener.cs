using System;
using UnityEngine;

/// <summary>
/// Plays a control's show or hide animation over Duration seconds on the control's GameObject,
/// then calls back with the control. Subclasses say what the animation does with Apply.
/// </summary>
public abstract class ControlTweener : MonoBehaviour
{
	public float Duration = 0.25f;

	private DynamicControl _control;
	private Action<DynamicControl> _done;
	private float _elapsed;

	public ControlTweenState State { get; private set; }

	public static ControlTweener Show<T>(DynamicControl control, Action<DynamicControl> done) where T : ControlTweener, new()
	{
		return Play<T>(control, done, ControlTweenState.Showing);
	}

	public static ControlTweener Hide<T>(DynamicControl control, Action<DynamicControl> done) where T : ControlTweener, new()
	{
		return Play<T>(control, done, ControlTweenState.Hidding);
	}

	private static ControlTweener Play<T>(DynamicControl control, Action<DynamicControl> done, ControlTweenState state) where T : ControlTweener, new()
	{
		T tweener = control.Instance.AddComponent<T>();
		tweener._control = control;
		tweener._done = done;
		tweener.State = state;
		tweener.Apply(control, 0);
		return tweener;
	}

	/// <summary>
	/// Ends the animation where it is, without the callback.
	/// </summary>
	public void Stop()
	{
		State = ControlTweenState.Idle;
		Destroy(this);
	}

	private void Update()
	{
		if (State == ControlTweenState.Idle)
		{
			return;
		}
		_elapsed += Time.deltaTime;
		float progress = Mathf.Clamp01(_elapsed / Duration);
		Apply(_control, State == ControlTweenState.Showing ? progress : 1 - progress);
		if (progress < 1)
		{
			return;
		}
		State = ControlTweenState.Idle;
		Destroy(this);
		if (_done != null)
		{
			_done(_control);
		}
	}

	/// <summary>
	/// Shows the control in the given part, from 0 (hidden) to 1 (fully shown).
	/// </summary>
	protected abstract void Apply(DynamicControl control, float shown);
}
