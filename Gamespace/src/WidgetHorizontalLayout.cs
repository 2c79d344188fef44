/*
 * Lays out a row of widgets from left to right in local x. Gaps come from Spacing, widths can be
 * raised to a minimum, and, when limited, flexible widgets share whatever width is left under
 * MaxWidth. Start forces a layout. Update, also run in edit mode, lays the row out again only when
 * a widget's width differs from the width cached in _widths. The row is offset by Pivot, and each
 * widget's x is adjusted for its own pivot so its left edge lands at the running position.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class WidgetHorizontalLayout : MonoBehaviour
{
    public enum PivotType
    {
        Left,
        Center,
        Right
    }

    [HideInInspector]
    [SerializeField] public int[] Spacing;
    [HideInInspector]
    [SerializeField] public int[] MinWidths;
    [HideInInspector]
    [SerializeField] public bool IsMinWidths;
    [HideInInspector]
    [SerializeField] public bool IsLimited;
    [HideInInspector]
    [SerializeField] public int MaxWidth;
    [HideInInspector]
    [SerializeField] public bool[] Flexible;
    public PivotType Pivot = PivotType.Center;

    public UIWidget[] List;
    /// <summary>
    /// Widths from the last layout, compared each frame to detect size changes.
    /// </summary>
    private readonly List<int> _widths = new List<int>();

    private void Start()
    {
        Reposition(true);
    }

    private void Update()
    {
        Reposition();
    }

    public void Reposition(bool force = false)
    {
        if(List == null || List.Length == 0) return;
        // The cache is rebuilt when forced or when the list length changed.
        if(force || _widths.Count != List.Length)
        {
            if (MinWidths == null || MinWidths.Length != List.Length) MinWidths = new int[(List.Length)];
            _widths.Clear();
            for (var i = 0; i < List.Length; i++)
            {
                // A missing widget stops the layout and leaves the cache short, so the next Update
                // rebuilds it.
                if (List[i] == null) return; //widgets not yet initialized
                _widths.Add(GetWidgetWidth(i));
            }
        }

        var forceSize = false;
        for (var i = 0; i < List.Length; i++)
        {
            if (_widths[i] == List[i].width) continue;
            forceSize = true;
            break;
        }

        if(!force && !forceSize) return;

        // Flexible sizing applies only when limited, when MaxWidth is positive, and when Flexible
        // has one flag per widget.
        var flexible = IsLimited && MaxWidth > 0 && Flexible != null && Flexible.Length == List.Length;

        var total = 0;
        var flexibleCnt = 0;
        for (var i = 0;  i < List.Length; i++)
        {
            var wWidth = GetWidgetWidth(i);
            _widths[i] = wWidth;
            if(flexible && Flexible[i])
            {
                flexibleCnt++;
                continue;
            }
            total += wWidth;
        }

        for (var i = 0; i < Spacing.Length; i++)
        {
            total += Spacing[i];
        }

        // totalPure is the fixed widths plus all spacing. With flexible sizing, the row width
        // becomes MaxWidth instead.
        var totalPure = total;
        if (flexible)
        {
            total = MaxWidth;
            if(total <= totalPure)
            {
                //sum less or equal to max width after subtracting pure widths
                if(flexibleCnt > 0)
                {
                    CoreBase.LogWarning("WidgetHorizontalLayout: problems with flexible widgets");
                }
            }
        }

        // The row starts centred by default, e.g. a 300-wide row starts at -150. Left starts at 0
        // and Right at -300. An odd total truncates, e.g. 301 gives -150.
        var position = -total / 2;
        if (Pivot == PivotType.Left) position = 0;
        else if(Pivot == PivotType.Right) position = -total;
         

        for (var i = 0; i < List.Length; i++)
        {
            var width = GetWidgetWidth(i);
            if(flexible && Flexible[i])
            {
                // Each flexible widget gets an equal share of what is left, e.g. MaxWidth 500, a
                // fixed total of 320 and 2 flexible widgets give 90 each. Integer division drops
                // any remainder.
                width = (MaxWidth - totalPure) / flexibleCnt;
                List[i].width = width;
            }

            var widgetPosition = List[i].transform.localPosition;
            //process widget pivot which operates by centers not borders
            switch (List[i].pivot)
            {
                case UIWidget.Pivot.TopLeft:
                case UIWidget.Pivot.Left:
                case UIWidget.Pivot.BottomLeft:
                    widgetPosition.x = position;
                    break;

                case UIWidget.Pivot.Top:
                case UIWidget.Pivot.Center:
                case UIWidget.Pivot.Bottom:
                    widgetPosition.x = position + width / 2;
                    break;

                case UIWidget.Pivot.TopRight:
                case UIWidget.Pivot.Right:
                case UIWidget.Pivot.BottomRight:
                    widgetPosition.x = position + width;
                    break;
            }
            // Rounded to whole units so widgets sit on pixel positions.
            widgetPosition.x = Mathf.Round(widgetPosition.x);
            
            List[i].transform.localPosition = widgetPosition;
            position += width;
            // Widgets past the end of Spacing are placed with no gap.
            if (i < Spacing.Length)
            {
                position += Spacing[i];
            }
        }
    }

    /// <summary>
    /// Returns the widget's width, or its minimum when that is positive and larger. Returns 0 for
    /// missing arrays or an index past either array.
    /// </summary>
    private int GetWidgetWidth(int i)
    {
        if (List == null || MinWidths == null) return 0;
        if (i > List.Length - 1 || i > MinWidths.Length - 1) return 0;
        if (MinWidths[i] > 0 && MinWidths[i] > List[i].width) return MinWidths[i];

        return List[i].width;
    }
}
