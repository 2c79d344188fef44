using System;
using UnityEngine;

// Panel - строится с помощью EmptyPanelControl, т.е. по верхнему краю как обычно, Dialog - по центру
public abstract class DynamicPanel : DynamicControl
{
	protected DynamicPanel(string prefabName = null)
        : base(prefabName)
    {
        // A null or empty prefab name falls back to "EmptyPanel".
        if (string.IsNullOrEmpty(prefabName))
        {
            PrefabName = "EmptyPanel";
        }
    }

	public int OrderIndex { get; set; }
    public bool IsCleaning { get; set; }
	public bool AllowUpdate { get; set; }
	public bool IsFullScreen { get; set; }
    
    protected override string PrefabPath { get { return @"Panels"; } }
    protected PanelData _data;

    public event EmptyHandler Opened;

    public override PanelData Data
    {
        get { return _data; }
    }

    public override Point PreferableSize
    {
        get { return new Point(); }
    }

    int _lockCounter;
    public bool IsUpdateLocked { get { return _lockCounter > 0; } }
    
    // Do not clean the panel when returning to it - this should be overriden by panels, which
    // contain hotkeys actions
    public bool DontCleanPanel { get; set; }

	public bool Topmost { get; set; }
    
    public override bool Visible
    {
        get { return base.Visible; }
        set
        {
            // An unchanged value returns early, so the panel is not repositioned.
            if (_visible == value)
            {
                return;
            }
            _visible = value;
            // Hiding does not deactivate the panel. UpdatePosition moves it to x = -5000.
            UpdatePosition();
        }
    }

    /// <summary>
    /// A null data argument keeps the previous _data. The panel is built hidden and reset while
    /// AllowUpdate is false, and only then is a single Update run.
    /// </summary>
    public void Create(PanelData data)
    {
        AllowUpdate = false;
        IsCleaning = false;
        if (data != null)
        {
            _data = data;
        }

        InitializeResource();

        // Create the actual controls
        CreateControls();

        // Always start as hidden
        Visible = false;
        IsCreated = true;

        // Update the controls
        Reset();

        AllowUpdate = true;
        Update();
    }

	public override void SetPositionAndRect(int x, int y, int w, int h, bool update = true)
	{
        if (!Instance)
        {
            return;
        }

		Rect panelsRect = IsFullScreen ? PanelManager.Instance.FullRect : PanelManager.Instance.PanelRect;
        
		Instance.transform.parent = PanelManager.Instance.PanelsRoot;
        Instance.transform.localPosition = new Vector3(x, panelsRect.yMin);
		Instance.transform.localScale = Vector3.one;	// important, bacause this container can be scaled
		
        UIPanel.clipping = UIDrawCall.Clipping.ConstrainButDontClip;	//set clipping for panel
        var panelSize = PreferableSize;
        // A zero size means fill the panel rect. The default PreferableSize is zero in both
        // dimensions, so the panel takes the whole rect.
        if (panelSize.X == 0)
        {
            panelSize.X = (int)panelsRect.width;
        }
        if (panelSize.Y == 0)
        {
            panelSize.Y = Mathf.RoundToInt(panelsRect.height);
        }
        // The clip centre sits at minus half the height, so the region hangs downward from the
        // origin. For example, height 600 gives centre -300, covering 0 to -600.
        UIPanel.baseClipRegion = new Vector4(0, -panelsRect.height / 2, panelSize.X, panelSize.Y);
	}
	
	// Some panel operation for going back (e.g. go to previous panel, close current dialog, etc)
	// return true if we should remove current panel from stack
	public virtual bool Back()
	{
		return false;
	}
	
	public override void LockUpdate(bool lockUpdate)
    {
        // Lock and unlock calls must be paired. Update runs only when the counter returns to zero.
        _lockCounter += lockUpdate ? 1 : -1;
        if (_lockCounter == 0)
        {
            Update();
        }
    }

    protected ControlTweener _tweener;

    // Returns true, if panel is played hide animation
    public bool IsClearingAnimation
    {
        get { return _tweener != null && _tweener.State == ControlTweenState.Hidding; }
    }

    // You can register a callback, which will be called after the tween either before update position or after
    public virtual void OpenTween(Action<DynamicControl> action = null, bool immidiately = false)
    {
        // In the immediate path the done event and the handler run synchronously, and the action
        // is not called.
        if (immidiately)
        {
            FireOpenTweenDone();
            OpenTweenDoneHandler();
            return;
        }

        _tweener = ControlTweener.Show<PanelTweener>(this, contoller =>
        {
            if (action != null)
            {
                action(contoller);
            }
            FireOpenTweenDone();
            // The handler runs one frame after the OpenTweenDone event.
            Helper.Wait1Frame(OpenTweenDoneHandler);
        });
    }

    public virtual void CloseTween(Action<DynamicControl> action)
    {
        // Any running tween is stopped first, so a show and a hide never run together.
        if (_tweener != null)
        {
            _tweener.Stop();
        }
        _tweener = null;

        // A panel that is already hidden gets its callback at once, with no animation.
        if (!WeakVisible || !Visible)
        {
            action(this);
            return;
        }

        _tweener = ControlTweener.Hide<PanelTweener>(this, action);
    }

    // after open tween
    protected virtual void OpenTweenDoneHandler()
    {
    }

    public event EmptyHandler OpenTweenDone;
    protected virtual void FireOpenTweenDone()
    {
        if (OpenTweenDone != null)
        {
            OpenTweenDone();
        }
        // Subscribers are cleared after firing, so each handler runs at most once.
        OpenTweenDone = null;
    }

    public event EmptyHandler CloseTweenDone;
    protected virtual void FireCloseTweenDone()
    {
        if (CloseTweenDone != null)
        {
            CloseTweenDone();
        }
        CloseTweenDone = null;
    }

    protected override void CreateControls()
    {
        _layoutType = LayoutType.Vertical;
        base.CreateControls();
    }

    protected void UpdatePosition()
	{
		SetPositionAndRect(Visible ? 0 : -5000, 0, 0, 0);
    }

    public override Transform ContentTransform
    {
        get
        {
            // The prefab must keep its content as the first child of the first child.
            return (Instance.transform.GetChild(0)).GetChild(0);
        }
    }

    public void FireOpened()
    {
        if (Opened != null)
        {
            Opened();
        }
    }
}
