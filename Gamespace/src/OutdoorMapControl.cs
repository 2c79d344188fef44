/*
 * Slides a movable panel between a show position and a hide position in response to PanelManager's
 * outdoor fullscreen event. Init subscribes the handler, which picks the expand or the collapse
 * path. Each path updates _isFullscreened, removes any running tween and adds a new TweenPosition
 * starting from the panel's current local position. The target object and both positions come from
 * virtual methods for subclasses to supply; here both positions are zero.
 */
using System;
using UnityEngine;

public class OutdoorMapControl: Control
{
    /// <summary>
    /// Tween length in seconds for normal moves; forced moves use zero duration.
    /// </summary>
    public const float Delay = 0.4f;
    private TweenPosition _tweener;
    /// <summary>
    /// Last requested state; a request that repeats it is ignored unless forced.
    /// </summary>
    private bool _isFullscreened;
    /// <summary>
    /// Backing binding property that holds the panel to move; PanelMovable reads and writes through
    /// it.
    /// </summary>
    private readonly EZData.Property<GameObject> _privatePanelMovableProperty = new EZData.Property<GameObject>();

    public EZData.Property<GameObject> PanelMovableProperty
    {
        get
        {
            return _privatePanelMovableProperty;
        }
    }

    public GameObject PanelMovable
    {
        get { return PanelMovableProperty.GetValue(); }
        set { PanelMovableProperty.SetValue(value); }
    }
    public AnimationCurve ExpandCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1), new Keyframe(1, 1, 1, 0));

    public override void Init()
    {
        base.Init();
        PanelManager.Instance.OutdoorFullscreenChanged += OutdoorFullscreenChangedHandler;
    }

    /// <summary>
    /// Moves the panel toward the hide position. Does nothing when no panel is set, or when the
    /// panel is already fullscreen and the call is not forced.
    /// </summary>
    private void FullScreenWithAnimation(bool forced)
    {
        if(GetGameObject() == null) return;

        if(_isFullscreened && !forced)
        {
            return;
        }

        _isFullscreened = true;
        // Removing the old tween first keeps two TweenPosition components from driving the same
        // transform. Starting from the current position lets a reversal continue from mid-flight.
        CleanTween();
        Tween(GetGameObject().transform.localPosition, GetHidePosition(), ExpandCurve, forced, OnTweenFinished);
    }

    /// <summary>
    /// Mirror of the expand path: moves the panel toward the show position unless it is already
    /// shown and the call is not forced.
    /// </summary>
    private void FullScreenWithAnimationBack(bool forced)
    {
        if(GetGameObject() == null) return;

        if(!_isFullscreened && !forced)
        {
            return;
        }

        _isFullscreened = false;
        CleanTween();
        Tween(GetGameObject().transform.localPosition, GetShowPosition(), ExpandCurve, forced, OnTweenFinished);
    }

    private void Tween(Vector3 from, Vector3 to, AnimationCurve curve, bool forced, Action finished = null)
    {
        _tweener = GetGameObject().AddComponent<TweenPosition>();
        // Zero duration for forced moves makes the panel jump straight to its target.
        _tweener.duration = forced ? 0f : Delay;
        _tweener.animationCurve = curve;
        _tweener.from = from;
        _tweener.to = to;
        // On completion the callback runs, and the component stored in _tweener is destroyed and
        // forgotten.
        _tweener.onFinished.Add(new EventDelegate(() =>
        {
            if(finished != null)
            {
                finished();
            }
            Destroy(_tweener);
            _tweener = null;
        }));
    }
    
    private void OnTweenFinished()
    {
    }

    /// <summary>
    /// Destroys the current tween component if there is one. With no tween, it only clears the
    /// field.
    /// </summary>
    protected void CleanTween()
    {
        if(_tweener != null)
        {
            Destroy(_tweener);
        }
        _tweener = null;
    }

    protected virtual GameObject GetGameObject()
    {
        return PanelMovable;
    }

    protected virtual Vector3 GetHidePosition()
    {
        return Vector3.zero;
    }

    protected virtual Vector3 GetShowPosition()
    {
        return Vector3.zero;
    }

    /// <summary>
    /// Forces the panel back to the show position with no animation and marks the state as not
    /// fullscreen.
    /// </summary>
    protected void ResetToShowPosition()
    {
        FullScreenWithAnimationBack(true);
    }

    private void OutdoorFullscreenChangedHandler(bool isFullscreen, bool forced)
    {
        if(isFullscreen)
        {
            FullScreenWithAnimation(forced);
        }
        else
        {
            FullScreenWithAnimationBack(forced);
        }
    }
}
