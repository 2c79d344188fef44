using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A hint bubble over the controls that register with it as targets. A tap on a target makes it
/// the active one and calls its click, which gives the hint its data (the "text"); the hint then
/// shows for the target's time and hides again.
/// </summary>
public class HintControl
{
	public class Target
	{
		public int Id;
		public DynamicControl Control;
		public DynamicControl Scroll;
		public EmptyHandler Click;
		public EmptyHandler Closed;
		public float ShowTime;
	}

	private readonly List<Target> _targets = new List<Target>();
	private GameObject _instance;
	private int _shown;

	public HintControl(GameObject parent, int depth = 0)
	{
		_instance = new GameObject("Hint");
		_instance.transform.SetParent(parent.transform);
		_instance.AddComponent<UIWidget>().depth = depth;
		_instance.SetActive(false);
	}

	public Target ActiveTarget { get; private set; }

	public PanelData Data { get; private set; }

	public string Text
	{
		get { return Data == null ? null : Data.Get<string>("text"); }
	}

	public bool Visible
	{
		get { return _instance != null && _instance.activeSelf; }
	}

	public Target AddTarget(DynamicControl control, DynamicControl scroll, EmptyHandler click, EmptyHandler closed, float showTime = 5f, int id = 0)
	{
		var target = new Target { Id = id, Control = control, Scroll = scroll, Click = click, Closed = closed, ShowTime = showTime };
		_targets.Add(target);
		return target;
	}

	/// <summary>
	/// The tap on target.
	/// </summary>
	public void Show(Target target)
	{
		if (_instance == null)
		{
			return;
		}
		ActiveTarget = target;
		if (target.Click != null)
		{
			target.Click();
		}
		int shown = ++_shown;
		Helper.Wait(target.ShowTime, () =>
		{
			if (shown == _shown)
			{
				Hide();
			}
		});
	}

	public void SetData(PanelData data)
	{
		Data = data;
		if (_instance != null)
		{
			_instance.SetActive(true);
		}
	}

	public void Hide()
	{
		if (!Visible)
		{
			return;
		}
		_instance.SetActive(false);
		Target target = ActiveTarget;
		ActiveTarget = null;
		if (target != null && target.Closed != null)
		{
			target.Closed();
		}
	}

	public void Clean()
	{
		Hide();
		_targets.Clear();
		if (_instance != null)
		{
			Object.Destroy(_instance);
			_instance = null;
		}
	}
}
