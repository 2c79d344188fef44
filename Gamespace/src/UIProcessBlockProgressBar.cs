/*
 * Progress bar that also acts like a scrollbar. Its alpha is routed to a UIPanel or UIWidget on
 * the same object and switches all child colliders, and setting value redraws at once. When an
 * mScrollView is assigned, UpdateThumbSize sizes the thumb to the visible fraction of the scroll
 * content. GetCorners shrinks the vertical travel range by the thumb's height according to its
 * anchor, so the thumb stays inside the track. Start caches the components before base.Start.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/NGUI ProcessBlock Progress Bar")]
public class UIProcessBlockProgressBar : UIProgressBar
{
    private UIWidget _uiWidget;
    private UIPanel _uiPanel;
    /// <summary>
    /// Collected including inactive children, so colliders under disabled objects are switched too.
    /// </summary>
    private Collider[] _colliders;
    private UIWidget _thumbWidget;
    [HideInInspector]
    [SerializeField] private UIScrollView mScrollView;

    public override float alpha
    {
        get
        {
            // A panel on the same object takes priority over a widget. With neither, alpha reads
            // as 1, and writes affect only the colliders.
            if (_uiPanel)
                return _uiPanel.alpha;
            else if (_uiWidget)
                return _uiWidget.alpha;
            return 1;
        }
        set
        {
            if (_colliders != null)
            {
                // Colliders stay enabled only above a near-zero alpha, so an invisible bar takes
                // no input.
                var enabled = value > 0.001f;
                for (var i = 0; i < _colliders.Length; i++)
                {
                    _colliders[i].enabled = enabled;
                }
            }

            if (_uiPanel)
                _uiPanel.alpha = value;
            else if (_uiWidget)
                _uiWidget.alpha = value;
        }
    }

    public override float value
    {
        get { return base.value; }
        set
        {
            base.value = value;
            // Redraws the bar right away instead of waiting for a later update.
            ForceUpdate();
        }
    }

    protected override void Start()
    {
        _uiPanel = GetComponent<UIPanel>();
        _uiWidget = GetComponent<UIWidget>();
        _colliders = GetComponentsInChildren<Collider>(true);
        if(thumb)
        {
            _thumbWidget = thumb.GetComponent<UIWidget>();
        }
        base.Start();
    }

    // NGUI doesn't consider width of widgets in thumb type "Overlay", so do some tricks
    protected override void UpdateThumb()
    {
        if(thumb == null) return;

        // The thumb is resized before the base positions it, so placement uses the new height.
        UpdateThumbSize();
        base.UpdateThumb();
    }

    // Scrollbar doesn't consider width of widgets in thumb type "Overlay", so do some tricks
    private void UpdateThumbSize()
    {
        if(!_thumbWidget || !mScrollView) return;

        var mb = mScrollView.bounds;
        // baseClipRegion.w is the clip height, which is the visible part of the content.
        var sizeVisible = mScrollView.panel.baseClipRegion.w;
        var fullSize = Mathf.Max(mb.size.y, sizeVisible);
        // Thumb height is the visible size times the visible fraction. E.g. a 200 clip over 800 of
        // content gives 200*200/800 = 50. Content shorter than the clip makes the thumb as tall as
        // the clip.
        var newHeight = (int)(sizeVisible * sizeVisible / fullSize);
        _thumbWidget.height = newHeight;
    }

    // NGUI doesn't consider width of widgets in thumb type "Overlay", so do some tricks
    protected override Vector3[] GetCorners()
    {
        if ((mFG == null && mBG == null))
        {
            return null;
        }

        // The thumb's height drives the adjustment below, so there are no corners without it.
        if(!_thumbWidget) return null;

        Vector3[] verts;
        Vector4 inner;
        Transform trans;

        if (mFG != null)
        {
            verts = mFG.localCorners;
            inner = mFG.border;
            trans = mFG.cachedTransform;
        }
        else
        {
            verts = mBG.localCorners;
            inner = mBG.border;
            trans = mBG.cachedTransform;
        }

        // Corners run bottom-left, top-left, top-right, bottom-right, and each is pulled in by the
        // sprite's border.
        verts[0].x += inner.x;
        verts[1].x += inner.x;
        verts[2].x -= inner.z;
        verts[3].x -= inner.z;
        verts[0].y += inner.y;
        verts[1].y -= inner.w;
        verts[2].y -= inner.w;
        verts[3].y += inner.y;

        // Horizontal bars keep the bordered corners unchanged.
        if (isHorizontal) {}
        else
        {
            // A top-anchored thumb hangs below its position, so the range is raised at the bottom.
            // A bottom-anchored thumb trims the top, and any other anchor trims half at each end.
            if(Helper.IsTopAnchor(_thumbWidget))
            {
                verts[0].y += _thumbWidget.height;
                verts[3].y += _thumbWidget.height;
            }
            else if(Helper.IsBottomAnchor(_thumbWidget))
            {
                verts[1].y -= _thumbWidget.height;
                verts[2].y -= _thumbWidget.height;
            }
            else
            {
                // Integer division: e.g. an odd height of 51 trims 25 at each end.
                var half = _thumbWidget.height / 2;
                verts[0].y += half;
                verts[1].y -= half;
                verts[2].y -= half;
                verts[3].y += half;
            }
        }

        for (var i = 0; i < 4; i++)
        {
            // Corners are returned in world space.
            verts[i] = trans.TransformPoint(verts[i]);
        }

        return verts;
    }

    protected void OnDisable()
    {
    }
}
