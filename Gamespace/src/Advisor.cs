using System.Collections;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

/// <summary>
/// The base of the advisors: an arrow, over the free game, that leads the player step by step to
/// a goal. A step sets the target (a widget of the UI or a view of the city map); the arrow follows
/// it each frame. The advisor passes on the game's events that end or advance its steps; Stop
/// drops every subscriber and hides the arrow.
/// </summary>
public abstract class Advisor : IAdvisor
{
	private BuildingView _targetView;
	private UIWidget _targetWidget;

	public bool IsActive { get; private set; }

	public UIWidget TargetWidget
	{
		get { return _targetWidget; }
		set
		{
			_targetWidget = value;
			UpdateTarget();
		}
	}

	public BuildingView TargetView
	{
		get { return _targetView; }
		set
		{
			_targetView = value;
			UpdateTarget();
		}
	}

	/// <summary>
	/// The turn of the arrow while isForceArrowDirection is set; otherwise it points down at the target.
	/// </summary>
	public Vector3 ArrowDirection;
	public bool isForceArrowDirection;

	/// <summary>
	/// The scroll that holds the target: the arrow shows only while the target is in its view.
	/// </summary>
	public Scroll boundingScroll;

	/// <summary>
	/// The depth of the arrow's sprite when the advisor started, which the steps give its widgets.
	/// </summary>
	protected int _cachedDepth;

	public event ParameterHandler<DynamicControl> PanelOpened;
	public event ParameterHandler<DynamicControl> PanelClosed;
	public event EmptyHandler BackPressed;
	public event EmptyHandler ViewChanged;
	public event Parameter3Handler<UpdateTypes, int, List<string>> BuildQueueChanged;
	public event Parameter3Handler<UpdateTypes, int, List<string>> BuildingManagerChanged;
	public event Parameter2Handler<UpdateTypes, List<string>> ResearchQueueChanged;
	public event Parameter2Handler<UpdateTypes, List<ResearchType>> ResearchChanged;
	public event Parameter3Handler<UpdateTypes, int, List<UnitId>> UnitsManagerChanged;
	public event Parameter3Handler<UpdateTypes, int, List<string>> UnitsQueueChanged;

	public virtual void Start()
	{
		IsActive = true;
		UIWidget sprite = Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.GetComponent<UIWidget>();
		_cachedDepth = sprite != null ? sprite.depth : 0;
		PanelManager.Instance.PanelOpened += PanelOpenedHandler;
		PanelManager.Instance.PanelClosed += PanelClosedHandler;
		ViewSwitcher.Instance.Changed += ViewChangedHandler;
		CoreBase.Game.BuildingManager.QueueChanged += BuildQueueChangedHandler;
		CoreBase.Game.BuildingManager.Changed += BuildingManagerChangedHandler;
		CoreBase.Game.ResearchManager.QueueChanged += ResearchQueueChangedHandler;
		CoreBase.Game.ResearchManager.ResearchChanged += ResearchChangedHandler;
		CoreBase.Game.UnitsManager.Changed += UnitsManagerChangedHandler;
		CoreBase.Game.UnitsManager.QueueChanged += UnitsQueueChangedHandler;
		TutorialScreenManager.Show(TutorialScreenManager.AdvisorUnborderedScreen);
		CoreBase.PersistentCoroutines.StartCoroutine(UpdateCoroutine());
	}

	/// <summary>
	/// Turns the arrow and moves it onto the target; it hides while the target lies out of the
	/// bounding scroll's view.
	/// </summary>
	public virtual void UpdateAdvisor()
	{
		InputBlockerPanel blocker = Ngui.gui.InputBlockerPanel;
		GameObject target = TargetObject();
		bool inView = target != null && (boundingScroll == null || IsInScroll());
		blocker.Arrow.SetActive(inView);
		if (!inView)
		{
			return;
		}
		blocker.Arrow.transform.position = target.transform.position;
		blocker.Arrow.transform.localEulerAngles = isForceArrowDirection ? ArrowDirection : Vector3.zero;
	}

	public virtual void Stop()
	{
		if (!IsActive)
		{
			return;
		}
		IsActive = false;
		PanelManager.Instance.PanelOpened -= PanelOpenedHandler;
		PanelManager.Instance.PanelClosed -= PanelClosedHandler;
		ViewSwitcher.Instance.Changed -= ViewChangedHandler;
		CoreBase.Game.BuildingManager.QueueChanged -= BuildQueueChangedHandler;
		CoreBase.Game.BuildingManager.Changed -= BuildingManagerChangedHandler;
		CoreBase.Game.ResearchManager.QueueChanged -= ResearchQueueChangedHandler;
		CoreBase.Game.ResearchManager.ResearchChanged -= ResearchChangedHandler;
		CoreBase.Game.UnitsManager.Changed -= UnitsManagerChangedHandler;
		CoreBase.Game.UnitsManager.QueueChanged -= UnitsQueueChangedHandler;
		PanelOpened = null;
		PanelClosed = null;
		BackPressed = null;
		ViewChanged = null;
		BuildQueueChanged = null;
		BuildingManagerChanged = null;
		ResearchQueueChanged = null;
		ResearchChanged = null;
		UnitsManagerChanged = null;
		UnitsQueueChanged = null;
		_targetWidget = null;
		_targetView = null;
		boundingScroll = null;
		isForceArrowDirection = false;
		Ngui.gui.InputBlockerPanel.TargetObject = null;
		Ngui.gui.InputBlockerPanel.Arrow.SetActive(false);
		TutorialScreenManager.AdvisorUnborderedScreen.LimitArrowPosition = false;
		if (TutorialScreenManager.Current == TutorialScreenManager.AdvisorUnborderedScreen)
		{
			TutorialScreenManager.Hide();
		}
	}

	private GameObject TargetObject()
	{
		if (_targetWidget != null)
		{
			return _targetWidget.gameObject;
		}
		return _targetView != null ? _targetView.gameObject : null;
	}

	private void UpdateTarget()
	{
		Ngui.gui.InputBlockerPanel.TargetObject = TargetObject();
		TutorialScreenManager.AdvisorUnborderedScreen.SetTarget(TargetObject(), null);
	}

	private bool IsInScroll()
	{
		foreach (DynamicControl child in boundingScroll.GetChilds<DynamicControl>())
		{
			if (child.UIWidget == _targetWidget)
			{
				return boundingScroll.IsInView(child);
			}
		}
		return true;
	}

	private IEnumerator UpdateCoroutine()
	{
		while (IsActive)
		{
			UpdateAdvisor();
			yield return null;
		}
	}

	private void PanelOpenedHandler(DynamicControl panel)
	{
		if (PanelOpened != null) PanelOpened(panel);
	}

	private void PanelClosedHandler(DynamicControl panel)
	{
		if (PanelClosed != null) PanelClosed(panel);
	}

	private void ViewChangedHandler()
	{
		if (ViewChanged != null) ViewChanged();
	}

	private void BuildQueueChangedHandler(UpdateTypes type, int cityId, List<string> keys)
	{
		if (BuildQueueChanged != null) BuildQueueChanged(type, cityId, keys);
	}

	private void BuildingManagerChangedHandler(UpdateTypes type, int cityId, List<string> keys)
	{
		if (BuildingManagerChanged != null) BuildingManagerChanged(type, cityId, keys);
	}

	private void ResearchQueueChangedHandler(UpdateTypes type, List<string> keys)
	{
		if (ResearchQueueChanged != null) ResearchQueueChanged(type, keys);
	}

	private void ResearchChangedHandler(UpdateTypes type, List<ResearchType> types)
	{
		if (ResearchChanged != null) ResearchChanged(type, types);
	}

	private void UnitsManagerChangedHandler(UpdateTypes type, int cityId, List<UnitId> units)
	{
		if (UnitsManagerChanged != null) UnitsManagerChanged(type, cityId, units);
	}

	private void UnitsQueueChangedHandler(UpdateTypes type, int cityId, List<string> keys)
	{
		if (UnitsQueueChanged != null) UnitsQueueChanged(type, cityId, keys);
	}
}
