using System;
using UnityEngine;

// Replacement for the NGUI library (not served by any registry): one side of a widget tied to a
// target: a point at relative (0 = low side, 1 = high side) across the target's widget plus absolute pixels.
public class AnchorPoint
{
    public Transform target;
    public float relative;
    public int absolute;

    public void Set(Transform t, float rel, int abs)
    {
        target = t;
        relative = rel;
        absolute = abs;
    }

    // The side's place measured from the target's low side; none without a target widget.
    public float? Position(Func<UIWidget, int> size)
    {
        var widget = target == null ? null : target.GetComponent<UIWidget>();
        if (widget == null)
            return null;
        return relative * size(widget) + absolute;
    }
}
