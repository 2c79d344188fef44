/*
 * Value is shown by cutting the foreground widget's drawn region down to the filled share and by
 * moving the thumb along the midline of that widget's world corners; radial directions change
 * neither.
 */
using UnityEngine;

// Replacement for the NGUI library (not served by any registry): a bar whose foreground widget is
// drawn over the share given by value, in its fill direction, with an optional thumb at the fill's end.
public class UIProgressBar : MonoBehaviour
{
    public enum FillDirection
    {
        LeftToRight,
        RightToLeft,
        BottomToTop,
        TopToBottom,
        Radial360,
        Radial360Inverted
    }

    public Transform thumb;
    public FillDirection fillDirection = FillDirection.LeftToRight;
    [SerializeField] protected UIWidget mBG;
    [SerializeField] protected UIWidget mFG;
    [SerializeField] protected float mValue = 1;

    public virtual float value
    {
        get { return mValue; }
        // A changed value only redraws the bar here, whereas NGUI's bar also runs its onChange
        // handlers.
        set
        {
            value = Mathf.Clamp01(value);
            if (mValue == value)
                return;
            mValue = value;
            ForceUpdate();
        }
    }

    public virtual float alpha
    {
        get { return mFG != null ? mFG.alpha : mBG != null ? mBG.alpha : 1; }
        set
        {
            if (mFG != null)
                mFG.alpha = value;
            if (mBG != null)
                mBG.alpha = value;
        }
    }

    public bool isHorizontal
    {
        get { return fillDirection == FillDirection.LeftToRight || fillDirection == FillDirection.RightToLeft; }
    }

    protected virtual void Start()
    {
        ForceUpdate();
    }

    public void ForceUpdate()
    {
        if (mFG != null)
        {
            switch (fillDirection)
            {
                case FillDirection.LeftToRight:
                    mFG.drawRegion = new Vector4(0, 0, mValue, 1);
                    break;
                case FillDirection.RightToLeft:
                    mFG.drawRegion = new Vector4(1 - mValue, 0, 1, 1);
                    break;
                case FillDirection.BottomToTop:
                    mFG.drawRegion = new Vector4(0, 0, 1, mValue);
                    break;
                case FillDirection.TopToBottom:
                    mFG.drawRegion = new Vector4(0, 1 - mValue, 1, 1);
                    break;
            }
        }
        UpdateThumb();
    }

    protected virtual void UpdateThumb()
    {
        var corners = GetCorners();
        if (thumb == null || corners == null)
            return;
        Vector3 left = (corners[0] + corners[1]) * 0.5f, right = (corners[2] + corners[3]) * 0.5f;
        Vector3 bottom = (corners[0] + corners[3]) * 0.5f, top = (corners[1] + corners[2]) * 0.5f;
        switch (fillDirection)
        {
            case FillDirection.LeftToRight:
                thumb.position = left + (right - left) * mValue;
                break;
            case FillDirection.RightToLeft:
                thumb.position = right + (left - right) * mValue;
                break;
            case FillDirection.BottomToTop:
                thumb.position = bottom + (top - bottom) * mValue;
                break;
            case FillDirection.TopToBottom:
                thumb.position = top + (bottom - top) * mValue;
                break;
        }
    }

    protected virtual Vector3[] GetCorners()
    {
        var widget = mFG != null ? mFG : mBG;
        if (widget == null)
            return null;
        var corners = widget.localCorners;
        for (int i = 0; i < 4; i++)
            corners[i] = widget.cachedTransform.TransformPoint(corners[i]);
        return corners;
    }
}
