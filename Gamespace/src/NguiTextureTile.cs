/*
 * Tiles a UITexture's main texture by setting its uvRect so that one texture pixel maps to one
 * widget unit. Start records the texture's pixel size. It disables all further work if there is no
 * UITexture or no main texture. Update also runs in edit mode: whenever the widget's size changes,
 * it recomputes uvRect width and height as widget size over texture size, optionally negating
 * either axis.
 */
using UnityEngine;
using Rect = UnityEngine.Rect;

/// <summary>
/// Creates a tiled effect for NGUI UITExture element.
/// Script requires UITexture element.
/// </summary>
[ExecuteInEditMode]
public class NguiTextureTile : MonoBehaviour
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

    private void Start()
    {
        _texture = GetComponent<UITexture>();
        if(!_texture) return;

        if(!_texture.mainTexture)
        {
            // Clearing the reference makes Update return at once, since there is no pixel size to
            // divide by.
            _texture = null;
            return;
        }

        _width = _texture.mainTexture.width;
        _height = _texture.mainTexture.height;
    }

    private void Update()
    {
        if(!_texture) return;
        // Both last sizes start at 0, so the first Update recalculates unless the widget has zero
        // size.
        if(_lastWidth == _texture.width && _lastHeight == _texture.height) return;

        _lastWidth = _texture.width;
        _lastHeight = _texture.height;
        var uvRect = _texture.uvRect;
        if(UpdateWidth)
        {
            // E.g. a 300-wide widget over a 100-pixel texture gives uvRect width 3, so the texture
            // spans three times across the widget.
            uvRect.width = (float)_lastWidth / _width;
        }
        if(UpdateHeight)
        {
            uvRect.height = (float)_lastHeight / _height;
        }

        if (UpdateWidth && InvertWidth)
        {
            // Negating the extent mirrors the image along that axis; this happens only when that
            // axis is being updated.
            uvRect.width *= -1;
        }
        if (UpdateHeight && InvertHeight)
        {
            uvRect.height *= -1;
        }
        _texture.uvRect = uvRect;
    }
}
