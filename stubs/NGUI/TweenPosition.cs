using UnityEngine;

// Replacement for the NGUI library (not served by any registry): a tween of the local position from
// one point to another.
public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localPosition = from + (to - from) * factor;
    }
}
