using UnityEngine;

// Replacement for the NGUI library (not served by any registry): the root of a group of widgets, with
// its alpha, clipping mode and clip region (centre x, y and size z, w).
public class UIPanel : MonoBehaviour
{
    public float alpha { get; set; } = 1;

    public UIDrawCall.Clipping clipping { get; set; }

    public Vector4 baseClipRegion { get; set; }
}
