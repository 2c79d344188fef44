using UnityEngine;

// Replacement for the NGUI library (not served by any registry): a scrolled area; its panel clips it and
// its bounds enclose the widgets under it, in its own space.
public class UIScrollView : MonoBehaviour
{
    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    public Bounds bounds
    {
        get
        {
            var widgets = GetComponentsInChildren<UIWidget>();
            if (widgets.Length == 0)
                return new Bounds(Vector3.zero, Vector3.zero);
            var result = new Bounds(Corner(widgets[0], 0), Vector3.zero);
            foreach (var w in widgets)
                for (int i = 0; i < 4; i++)
                    result.Encapsulate(Corner(w, i));
            return result;
        }
    }

    private Vector3 Corner(UIWidget w, int i)
    {
        return transform.InverseTransformPoint(w.transform.TransformPoint(w.localCorners[i]));
    }
}
