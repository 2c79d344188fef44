using System.Collections.Generic;

/// <summary>
/// Compares map points by X, Y and Z, so that a new Point finds the entry of an equal one in a
/// dictionary.
/// </summary>
public class PointComparer : IEqualityComparer<Point>
{
	public bool Equals(Point a, Point b)
	{
		if (a == null || b == null)
		{
			return a == b;
		}
		return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
	}

	public int GetHashCode(Point point)
	{
		return (point.X * 1031 + point.Y) * 31 + point.Z;
	}
}
