using UnityEngine;

// Replacement for the NGUI library (not served by any registry): a text widget. Its text is cut into
// symbols ([url=...] and [mp=x:y:z] tags mark links and map points), typed Hangul letters are combined,
// and each shown symbol takes a square cell as high as the widget, in one line from its left edge.
public class UILabelBase : UIWidget
{
    private string _text = "";
    private BetterList<UISymbolInfo> _symbols = new BetterList<UISymbolInfo>();

    public string text
    {
        get { return _text; }
        set
        {
            _text = value ?? "";
            _symbols = Parse(_text);
        }
    }

    public Point GetPointAtPosition(Vector3 worldPos)
    {
        int i = SymbolAt(worldPos);
        return i < 0 ? null : _symbols[i].Coord;
    }

    public string GetUrlAtPosition(Vector3 worldPos)
    {
        int i = SymbolAt(worldPos);
        return i < 0 ? null : _symbols[i].Url;
    }

    private int SymbolAt(Vector3 worldPos)
    {
        var local = transform.InverseTransformPoint(worldPos);
        var offset = pivotOffset;
        float x = -offset.x * mWidth, y = -offset.y * mHeight;
        if (local.y < y || local.y >= y + mHeight)
            return -1;
        for (int i = 0; i < _symbols.size; i++)
        {
            if (_symbols[i].IsHidden)
                continue;
            if (local.x >= x && local.x < x + mHeight)
                return i;
            x += mHeight;
        }
        return -1;
    }

    private BetterList<UISymbolInfo> Parse(string value)
    {
        var symbols = new BetterList<UISymbolInfo>();
        string url = null;
        Point coord = null;
        for (int i = 0; i < value.Length; i++)
        {
            int end = value[i] == '[' ? value.IndexOf(']', i) : -1;
            string tag = end > 0 ? value.Substring(i + 1, end - i - 1) : null;
            if (tag != null && (tag.StartsWith("url=") || tag == "/url"))
                url = tag == "/url" ? null : tag.Substring(4);
            else if (tag != null && (tag.StartsWith("mp=") || tag == "/mp"))
                coord = tag == "/mp" ? null : ParsePoint(tag.Substring(3));
            else
            {
                symbols.Add(new UISymbolInfo { Character = value[i], OriginTextPosition = i, Color = color, Url = url, Coord = coord, CanWrap = true, CanSelect = true });
                continue;
            }
            i = end;
        }
        UIStringHangul.Parse(symbols);
        return symbols;
    }

    private static Point ParsePoint(string value)
    {
        var parts = value.Split(':');
        if (parts.Length != 3 || !int.TryParse(parts[0], out int x) || !int.TryParse(parts[1], out int y) || !int.TryParse(parts[2], out int z))
            return null;
        return new Point { X = x, Y = y, Z = z };
    }
}
