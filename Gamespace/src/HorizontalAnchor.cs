/// <summary>
/// Horizontal anchor: left, center or right.
/// </summary>
public enum HorizontalAnchor
{
    Left,
    Center,
    Right
}
