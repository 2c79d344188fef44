/*
 * Tiles a UITexture's main texture from the area the widget actually draws (drawingDimensions,
 * which reflects its draw region) rather than its full size. The drawn size is scaled by ScaleX
 * and ScaleY, then divided by the texture's pixel size to set uvRect. Start records the pixel
 * size, or disables the component when there is no UITexture or main texture. Update, also run in
 * edit mode, redoes this when the measured size differs from the stored one, optionally negating
 * either axis.
 */
using UnityEngine;
using Rect = UnityEngine.Rect;

/// <summary>
/// Creates a tiled effect for NGUI UITExture element.
/// Script requires UITexture element.
/// </summary>
[ExecuteInEditMode]
public class NguiTextureTileFromDrawRegion : MonoBehaviour
{
    private UITexture _texture;
    private int _width;
    private int _height;
    private int _lastWidth;
    private int _lastHeight;

    public bool InvertWidth;
    public bool InvertHeight;
    public bool UpdateWidth = true;
    public bool UpdateHeight = true;

    public float ScaleX = 1f;
    public float ScaleY = 1f;

    private void Start()
    {
        _texture = GetComponent<UITexture>();
        if(!_texture) return;

        if(!_texture.mainTexture)
        {
            // Without a main texture there is nothing to measure, so clearing the reference makes
            // Update return at once.
            _texture = null;
            return;
        }

        _width = _texture.mainTexture.width;
        _height = _texture.mainTexture.height;
    }

    private void Update()
    {
        if(!_texture) return;
        // drawingDimensions holds left, bottom, right and top in local units, so z-x and w-y are
        // the drawn width and height, truncated to ints.
        var actTextureWidth = (int)(_texture.drawingDimensions.z - _texture.drawingDimensions.x);
        var actTextureHeight = (int)(_texture.drawingDimensions.w - _texture.drawingDimensions.y);
        if(_lastWidth == actTextureWidth && _lastHeight == actTextureHeight) return;

        // The stored sizes are the scaled ones. E.g. a drawn width of 200 with ScaleX 0.5 stores
        // 100, which over a 50-pixel texture gives uvRect width 2.
        _lastWidth = (int)(actTextureWidth * ScaleX);
        _lastHeight = (int)(actTextureHeight * ScaleY);
        var uvRect = _texture.uvRect;
        if(UpdateWidth)
        {
            uvRect.width = (float)_lastWidth / _width;
        }
        if(UpdateHeight)
        {
            uvRect.height = (float)_lastHeight / _height;
        }

        if (UpdateWidth && InvertWidth)
        {
            // Negating the extent mirrors the image on that axis, and happens only when that axis
            // is updated.
            uvRect.width *= -1;
        }
        if (UpdateHeight && InvertHeight)
        {
            uvRect.height *= -1;
        }
        _texture.uvRect = uvRect;
    }
}
