// Replacement for the NGUI library (not served by any registry): NGUI's text helpers; only the glyph
// record that a label symbol carries is named here.
public static class NGUIText
{
    public class GlyphInfo
    {
    }
}
