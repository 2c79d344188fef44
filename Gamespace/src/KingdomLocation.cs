using System.Collections.Generic;
using Data;
using UnityEngine;

/// <summary>
/// One cell of a map block: its map point, what stands there and how its owner stands to the user,
/// the alliance walls along its sides, and whether the user has bookmarked it.
/// </summary>
public class KingdomLocation : MonoBehaviour
{
	private static readonly PointComparer PointComparer = new PointComparer();

	public Point Point { get; private set; }

	public LocationData Location { get; private set; }

	public AllianceBattleHelper.UserState OwnerState { get; private set; }

	public WallFlags Walls { get; private set; }

	public bool IsBookmarked { get; private set; }

	public void Init(int x, int y, int kingdomId)
	{
		Point = new Point(x, y, kingdomId);
		ClearLocation();
		UpdateBookmark();
	}

	public void SetLocation(LocationData location)
	{
		Location = location;
		OwnerState = location == null || location.User == null
			? AllianceBattleHelper.UserState.Undefined
			: AllianceBattleHelper.GetUserState(location.User);
	}

	public void ClearLocation()
	{
		SetLocation(null);
	}

	/// <summary>
	/// Walls holds, for each alliance whose land borders the cell, the sides that border it; the
	/// sides of all of them are drawn.
	/// </summary>
	public void SetAllianceWall(Dictionary<int, WallFlags> walls)
	{
		Walls = WallFlags.None;
		if (walls == null)
		{
			return;
		}
		foreach (WallFlags flags in walls.Values)
		{
			Walls |= flags;
		}
	}

	public void UpdateBookmark()
	{
		IsBookmarked = false;
		foreach (BookmarkData bookmark in CoreBase.Game.User.Bookmarks.Values)
		{
			IsBookmarked |= PointComparer.Equals(bookmark.Point, Point);
		}
	}
}
