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

	/// <summary>
	/// From the map's staggered rows (512 across, 1024 rows, odd rows half a cell to the right) to
	/// the diamond grid, where the four cells around a corner are (0,0), (1,0), (1,1) and (0,1).
	/// </summary>
	public Point FromMapCoordinate()
	{
		int x = X + (Y + (Y & 1)) / 2;
		return new Point(x, Y - x, Z);
	}

	/// <summary>
	/// Back from the diamond grid to the map's staggered rows.
	/// </summary>
	public Point ToMapCoordinate()
	{
		int y = X + Y;
		return new Point(X - (y + (y & 1)) / 2, y, Z);
	}

	public override bool Equals(object obj)
	{
		var point = obj as Point;
		return point != null && point.X == X && point.Y == Y && point.Z == Z;
	}

	public override int GetHashCode()
	{
		return (X * 1024 + Y) * 31 + Z;
	}

	public static bool operator ==(Point a, Point b)
	{
		return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
	}

	public static bool operator !=(Point a, Point b)
	{
		return !(a == b);
	}
}
