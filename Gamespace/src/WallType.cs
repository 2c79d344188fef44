/// <summary>
/// Wall piece shapes: line, corner, inner corner and their double forms.
/// </summary>
public enum WallType
{
    Line,
    Corner,
    CornerIn,
    DoubleCorner,
    DoubleCornerIn
}
