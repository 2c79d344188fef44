using System.Text.Json.Nodes;
using Assets.Core.Scripts.Helpers.AllianceCity;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using Xunit;

/// <summary>
/// Finds the spot for an alliance city on a buildable kingdom map of skin 3 (every cell Normal),
/// around three start points with the cells near them taken in turn.
/// </summary>
public class LocationHelperTests : GameFixture
{
    private static readonly Point S1 = new Point(100, 200, 2), S2 = new Point(100, 300, 2), S3 = new Point(100, 400, 2);

    public LocationHelperTests() : base(LocationState())
    {
        var map = new byte[2654208];
        for (int i = 2129920; i < map.Length; i++)
            map[i] = KingdomCellType.Normal;
        KingdomHelper.preloadedConfigs[KingdomHelper.CONFIGS_PREFIX + 3] = new TextAsset(map);
    }

    // The cell at (dx, dy) of the diamond grid from the start point, in map rows.
    private static Point Cell(Point start, int dx, int dy)
    {
        Point d = start.FromMapCoordinate();
        return new Point(d.X + dx, d.Y + dy, 0).ToMapCoordinate();
    }

    private static string Location(Point start, int dx, int dy, string type)
    {
        Point p = Cell(start, dx, dy);
        return "{\"x\": " + p.X + ", \"y\": " + p.Y + ", \"kingdomId\": 2" + type + "}";
    }

    // Near S1 a city right of the start and a cell described as empty; near S2 cities on both
    // sides; near S3 an alliance city two cells to the right.
    private static string LocationState()
    {
        var state = JsonNode.Parse(State.Replace('\'', '"'));
        state["user"]["worldLocations"] = JsonNode.Parse("[" + string.Join(", ",
            Location(S1, 1, 0, ", \"type\": 2"), Location(S1, -1, 1, ""),
            Location(S2, 1, 0, ", \"type\": 2"), Location(S2, -1, 0, ", \"type\": 3"),
            Location(S3, 2, 0, ", \"type\": 1")) + "]");
        state["dictionary"]["kingdoms"] = JsonNode.Parse("[{\"id\": 2, \"skinId\": 3, \"x\": 0, \"y\": 0}]");
        state["dictionary"]["commons"] = JsonNode.Parse("[{\"key\": " + (int)CommonConstants.AtInitialAllianceCityRadius + ", \"value\": 1}]");
        return state.ToJsonString();
    }

    [Fact]
    public void FindBuildPointTakesTheFirstFreeCornerAndSkipsTakenOnes()
    {
        bool free, notInForest, noCities;
        Point point = LocationHelper.FindBuildPoint(S1, out free, out notInForest, out noCities);
        Assert.Equal(new Point(Cell(S1, -1, 0).X, Cell(S1, -1, 0).Y, 2), point);
        Assert.True(free && notInForest && noCities);
        Assert.True(LocationHelper.IsAllianceCityPoint(point, S1));

        Assert.Null(LocationHelper.FindBuildPoint(S2, out free, out notInForest, out noCities));
        Assert.False(free);
        Assert.True(notInForest && noCities);

        point = LocationHelper.FindBuildPoint(S3, out free, out notInForest, out noCities);
        Assert.Equal(new Point(Cell(S3, -1, 0).X, Cell(S3, -1, 0).Y, 2), point);
    }
}
