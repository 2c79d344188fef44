/*
 * Widget that draws a single quad with a material set directly in the inspector, sampling the
 * UVRect area of its texture. OnFill emits four vertices from drawingDimensions, matching UVs from
 * UVRect, and the widget colour at full opacity. Nothing is drawn when mainTexture is null.
 */
using UnityEngine;

public class UIRenderTexture : UIWidget
{
	public Material renderTexture;
	/// <summary>
	/// Normalized area of the texture to show; the default covers all of it.
	/// </summary>
	public Rect UVRect = new Rect(0, 0, 1, 1);

    public override Material material
    {
        get
        {
            return renderTexture;
        }
    }

    protected virtual Vector4 drawingUVs
    {
        get { return new Vector4(UVRect.xMin, UVRect.yMin, UVRect.xMax, UVRect.yMax); }
    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        var white = mainTexture;
        if (white == null)
            return;

        var vec = drawingDimensions;
        var uv = drawingUVs;

        // Vertices are added bottom-left, top-left, top-right, bottom-right, and the UVs below
        // follow the same order.
        verts.Add(new Vector3(vec.x, vec.y, 0f));
        verts.Add(new Vector3(vec.x, vec.w, 0f));
        verts.Add(new Vector3(vec.z, vec.w, 0f));
        verts.Add(new Vector3(vec.z, vec.y, 0f));

        uvs.Add(new Vector2(uv.x, uv.y));
        uvs.Add(new Vector2(uv.x, uv.w));
        uvs.Add(new Vector2(uv.z, uv.w));
        uvs.Add(new Vector2(uv.z, uv.y));

        var col = color;
        // Vertex alpha is fixed at 1 whatever the widget colour's alpha is.
        col.a = 1;
        cols.Add(col);
        cols.Add(col);
        cols.Add(col);
        cols.Add(col);
    }

    public override Vector4 drawingDimensions
    {
        get
        {
            // Builds the local rectangle from size and pivot, then narrows it by the draw region.
            // E.g. a 100x50 centred widget spans -50..50 by -25..25, and a draw region x of 0.5
            // moves the left edge to 0.
            var offsetMin = pivotOffset;

            float x0 = -offsetMin.x * mWidth;
            float y0 = -offsetMin.y * mHeight;
            float x1 = x0 + mWidth;
            float y1 = y0 + mHeight;

            Vector4 b = Vector4.zero;
            // With a zero border these are zero, so the draw region interpolates straight between
            // the widget's edges.
            float left = b.x + b.z;
            float top = b.y + b.w;

            float regionX = Mathf.Lerp(x0, x1 - left, mDrawRegion.x);
            float regionY = Mathf.Lerp(y0, y1 - top, mDrawRegion.y);
            float regionZ = Mathf.Lerp(x0 + left, x1, mDrawRegion.z);
            float regionW = Mathf.Lerp(y0 + top, y1, mDrawRegion.w);

            return new Vector4(regionX, regionY, regionZ, regionW);
        }
    }
}
