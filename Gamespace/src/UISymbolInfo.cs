/*
 * Per-character record for label layout: character, source position, color, link, wrap and
 * selection flags, spacing, position and glyph.
 */
using UnityEngine;

public struct UISymbolInfo
{
    public int Character;
    public int OriginTextPosition;

    public bool TintColor;
    public int Alpha;
    public Color32 Color;
    public string Url;

    public Point Coord;

    public bool CanWrap;
    public bool AutoWrap;

    public bool CanSelect;

    public bool AdvancedSpace;
    public bool IsSpace;
    public int Space;

    public UISymbolOptions Options;

    public Vector2 Position;

    public NGUIText.GlyphInfo Glyph;

    /// <summary>
    /// Zero until UIStringHangul first replaces Character, then holds the earlier value.
    /// </summary>
    public int OriginalCharacter;

    public bool IsHidden;

    public bool HasOption(UISymbolOptions option)
    {
        return (Options & option) != 0;
    }
}
