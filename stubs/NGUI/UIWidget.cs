using UnityEngine;

// Replacement for the NGUI library (not served by any registry): a rectangle of UI with a size, pivot,
// colour and alpha; its drawn region and corners follow from them. Nothing is rendered. The anchor
// pass (OnAnchor) runs each frame.
public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight
    }

    protected int mWidth = 100;
    protected int mHeight = 100;
    protected Vector4 mDrawRegion = new Vector4(0, 0, 1, 1);

    public int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    public Pivot pivot { get; set; } = Pivot.Center;

    public Vector2 pivotOffset
    {
        get
        {
            int p = (int)pivot;
            return new Vector2(p % 3 * 0.5f, 1 - p / 3 * 0.5f);
        }
    }

    public Color color { get; set; } = Color.white;

    public float alpha
    {
        get { return color.a; }
        set
        {
            var c = color;
            c.a = value;
            color = c;
        }
    }

    public Transform cachedTransform
    {
        get { return transform; }
    }

    public Vector4 drawRegion
    {
        get { return mDrawRegion; }
        set { mDrawRegion = value; }
    }

    public Vector4 border { get; set; }

    public Shader shader { get; set; }

    public virtual Material material
    {
        get { return null; }
    }

    public virtual Texture mainTexture
    {
        get { return material == null ? null : material.mainTexture; }
        set
        {
            if (material != null)
                material.mainTexture = value;
        }
    }

    public virtual Vector4 drawingDimensions
    {
        get
        {
            var offset = pivotOffset;
            float x0 = -offset.x * mWidth, y0 = -offset.y * mHeight;
            return new Vector4(Mathf.Lerp(x0, x0 + mWidth, mDrawRegion.x), Mathf.Lerp(y0, y0 + mHeight, mDrawRegion.y),
                Mathf.Lerp(x0, x0 + mWidth, mDrawRegion.z), Mathf.Lerp(y0, y0 + mHeight, mDrawRegion.w));
        }
    }

    public Vector3[] localCorners
    {
        get
        {
            var offset = pivotOffset;
            float x0 = -offset.x * mWidth, y0 = -offset.y * mHeight, x1 = x0 + mWidth, y1 = y0 + mHeight;
            return new[] { new Vector3(x0, y0, 0), new Vector3(x0, y1, 0), new Vector3(x1, y1, 0), new Vector3(x1, y0, 0) };
        }
    }

    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
    }

    protected virtual void OnAnchor()
    {
    }

    private void Update()
    {
        OnAnchor();
    }

    public int depth { get; set; }
}
