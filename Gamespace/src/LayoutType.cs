/// <summary>
/// Layout direction: none, horizontal or vertical.
/// </summary>
public enum LayoutType
{
    None,
    Horizontal,
    Vertical
}
