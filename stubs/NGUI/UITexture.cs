using UnityEngine;

// Replacement for the NGUI library (not served by any registry): a widget showing a texture through a
// UV rectangle.
public class UITexture : UIWidget
{
    private Texture _mainTexture;

    public Rect uvRect { get; set; } = new Rect(0, 0, 1, 1);

    public override Texture mainTexture
    {
        get { return _mainTexture; }
        set { _mainTexture = value; }
    }
}
