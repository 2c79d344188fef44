/// <summary>
/// A map point (X, Y and the kingdom Z, as "[mp=X:Y:Z]" writes it in chat) or a size (X, Y).
/// </summary>
public class Point
{
    public Point()
    {
    }

    public Point(int x, int y, int z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public Point(Point point) : this(point.X, point.Y, point.Z)
    {
    }

    public int X { get; set; }

    public int Y { get; set; }

    public int Z { get; set; }
}
