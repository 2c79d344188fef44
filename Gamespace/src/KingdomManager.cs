using System.Collections.Generic;
using Data;
using SimpleJson;

/// <summary>
/// The kingdoms of the world, by id and by their place in the grid of kingdoms, as the game
/// dictionary of the sign-in answer lists them. It takes the world view to a map point.
/// </summary>
public class KingdomManager : BaseManager
{
	public readonly Dictionary<int, KingdomData> KingdomsById = new Dictionary<int, KingdomData>();
	public readonly Dictionary<Point, KingdomData> KingdomsByPoint = new Dictionary<Point, KingdomData>(new PointComparer());

	public KingdomManager()
	{
		CoreBase.Server.User.LoggedIn += LoggedInHandler;
	}

	private void LoggedInHandler(JSONNode data)
	{
		KingdomsById.Clear();
		KingdomsByPoint.Clear();
		foreach (JSONNode child in data["dictionary"]["kingdoms"].Children)
		{
			var kingdom = new KingdomData(child);
			KingdomsById[kingdom.KingdomId] = kingdom;
			KingdomsByPoint[kingdom.Point] = kingdom;
		}
	}

	/// <summary>
	/// Shows the world view centred on the point (Z is the kingdom); a kingdom the game does not
	/// know is not shown.
	/// </summary>
	public void NavigateToLocation(Point point)
	{
		if (!KingdomsById.ContainsKey(point.Z))
		{
			CoreBase.LogWarning("KingdomManager: no kingdom {0}", point.Z);
			return;
		}
				KingdomView_v2.Instance.CenterOn(point);
		ViewSwitcher.Instance.SetCurrentView(GUILocationType.World);
	}
}
