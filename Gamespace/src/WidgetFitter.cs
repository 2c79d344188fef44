/*
 * Widget that, each time it is anchored, resizes another widget to match its own width or height
 * while keeping OriginalSize's aspect ratio. FitType names the axis directly, or picks it by
 * comparing this widget's size to OriginalSize on each axis. FitViaScale decides whether the
 * target's localScale or its pixel size carries the change.
 */
using UnityEngine;

public class WidgetFitter: UIWidget
{
    public  UIWidget WidgetToFit;
    public FitOptions FitType = FitOptions.FitMinimal;
    /// <summary>
    /// Target's reference size, whose ratio sets the aspect. Both components must be non-zero,
    /// since every fit divides by them.
    /// </summary>
    public Vector2 OriginalSize = Vector2.zero;
    public bool FitViaScale;

    protected override void OnAnchor()
    {
        base.OnAnchor();
        // Base anchoring runs first, so the fit uses this widget's updated size.
        if(WidgetToFit == null) return;

        switch (FitType)
        {
            case FitOptions.FitHeight:
                FitHeight();
                break;

            case FitOptions.FitWidth:
                FitWidth();
                break;

            case FitOptions.FitMaximal:
                FitMax();
                break;

            case FitOptions.FitMinimal:
                FitMin();
                break;
        }
    }

    /// <summary>
    /// E.g. this widget at 200x100 with OriginalSize 100x100 gives a height ratio of 1 and a width
    /// ratio of 2, so FitWidth runs and the target becomes 200x200.
    /// </summary>
    private void FitMin()
    {
        var heightProportinalFit = height / OriginalSize.y;
        var widthtProportinalFit = width / OriginalSize.x;
        if(heightProportinalFit < widthtProportinalFit) FitWidth();
        else FitHeight();
    }

    /// <summary>
    /// With the same 200x100 and 100x100 example, FitHeight runs and the target becomes 100x100.
    /// </summary>
    private void FitMax()
    {
        var heightProportinalFit = height / OriginalSize.y;
        var widthtProportinalFit = width/ OriginalSize.x;
        if(heightProportinalFit < widthtProportinalFit) FitHeight();
        else FitWidth();
    }

    private void FitWidth()
    {
        var newScale = Vector3.one;
        var newSize = OriginalSize;

        if(FitViaScale)
        {
            // In scale mode the target keeps OriginalSize in pixels and is scaled uniformly. E.g.
            // a width of 300 over an original width of 150 gives scale 2.
            newScale.x = width / OriginalSize.x;
            newScale.y = newScale.x;
        }
        else
        {
            newSize.x = width;
            // In size mode the scale stays 1 and the height follows the aspect. E.g. a width of
            // 300 with OriginalSize 150x100 gives height 200.
            newSize.y = width * OriginalSize.y / OriginalSize.x;
        }

        var currentTransform = WidgetToFit.cachedTransform;
        var currentScale = currentTransform.localScale;
        // Each property is written only when it differs, avoiding needless widget updates.
        if(currentScale != newScale) WidgetToFit.cachedTransform.localScale = newScale;

        var iHeight = Mathf.RoundToInt(newSize.y);
        if (WidgetToFit.height != iHeight) WidgetToFit.height = iHeight;
        var iWidth = Mathf.RoundToInt(newSize.x);
        if (iWidth != WidgetToFit.width)
            WidgetToFit.width = Mathf.RoundToInt(newSize.x);
    }

    private void FitHeight()
    {
        var newScale = Vector3.one;
        var newSize = OriginalSize;

        if(FitViaScale)
        {
            // Same as FitWidth with the axes swapped. E.g. a height of 200 over an original height
            // of 100 gives scale 2 on both axes.
            newScale.y = height / OriginalSize.y;
            newScale.x = newScale.y;
        }
        else
        {
            newSize.y = height;
            newSize.x = height * OriginalSize.x / OriginalSize.y;
        }

        var currentTransform = WidgetToFit.cachedTransform;
        var currentScale = currentTransform.localScale;
        if(currentScale != newScale) WidgetToFit.cachedTransform.localScale = newScale;

        var iHeight = Mathf.RoundToInt(newSize.y);
        if (WidgetToFit.height != iHeight) WidgetToFit.height = iHeight;
        var iWidth = Mathf.RoundToInt(newSize.x);
        if (iWidth != WidgetToFit.width)
            WidgetToFit.width = Mathf.RoundToInt(newSize.x);
    }

    public enum FitOptions
    {
        FitHeight,
        FitWidth,
        FitMinimal,
        FitMaximal,
    }
}
