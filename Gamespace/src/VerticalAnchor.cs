/// <summary>
/// Vertical anchor: top, game top, center, game bottom, bottom.
/// </summary>
public enum VerticalAnchor
{
    Top,
    GameTop,
    Center,
    GameBottom,
    Bottom
}
