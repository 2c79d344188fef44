/*
 * Finds and checks places for a four-cell alliance city. SelfStatistics supplies the current
 * user's city point, resources and items through ILeaderStatistics, as one lazily created
 * instance. LocationHelper works in the space returned by FromMapCoordinate: a city covers its
 * origin plus the cells offset by DummyDiffs. Each cell is converted back with ToMapCoordinate
 * before location and kingdom lookups. FindBuildPoint tries four origins around a start point,
 * checking free space, forest and nearby alliance cities. When none fits, it reports which
 * conditions failed.
 */
using System;
using System.Collections.Generic;

using Data;

using DictionaryInfo;

using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.Helpers.AllianceCity
{
    public class SelfStatistics : ILeaderStatistics
    {
        private static SelfStatistics _instance;

        private SelfStatistics()
        {
        }

        public static SelfStatistics Instance
        {
            get { return _instance ?? (_instance = new SelfStatistics()); }
        }

        public Point Point
        {
            get { return CoreBase.Game.User.CurrentCity.Point; }
        }

        public long GetResourceCount(ResourceType resourceType)
        {
            return DataHelper.GetResourceCount(resourceType, 0);
        }

        public long GetItemCount(int itemId)
        {
            var item = DataHelper.GetUserItem(itemId);
            return item != null ? item.Count : 0;
        }

        public bool Updatable
        {
            get { return true; }
        }
    }

    public class LocationHelper
    {
        public LocationHelper()
        {
        }

        private struct PointDiff
        {
            public int X;
            public int Y;

            public PointDiff(int x, int y)
            {
                X = x;
                Y = y;
            }
        }

        /// <summary>
        /// Offsets from a city origin to each of its four cells, forming a 2 by 2 block in the
        /// converted space.
        /// </summary>
        private static readonly PointDiff[] DummyDiffs = new[]
        {
            new PointDiff(0, 0),
            new PointDiff(1, 0),
            new PointDiff(1, 1),
            new PointDiff(0, 1)
        };

        /// <summary>
        /// Candidate origin shifts for FindBuildPoint. Each one puts the start cell in a different
        /// corner of the footprint. For example, start (10,10) with shift (-1,0) gives origin
        /// (9,10), whose cells x 9..10, y 10..11 still include (10,10).
        /// </summary>
        private static PointDiff[] StartDiffs = new[]
        {
            new PointDiff(0, 0),
            new PointDiff(-1, 0),
            new PointDiff(-1, -1),
            new PointDiff(0, -1)
        };

        private static bool IsForest(Point point)
        {
            var the = KingdomHelper.GetKingdom(point.Z);
            // A cell counts as forest when the kingdom's cellType value there equals 2.
            return the.cellType[point.X, point.Y] == 2;
        }

        private static bool IsFreeLocation(Point point, WorldLocationData location)
        {
            // Starts from DataHelper.IsEmptyLocation. An empty location is still rejected when the
            // kingdom cell type is 0 and the location is null, has null data, or is of type Player
            // or Capital.
            var result = DataHelper.IsEmptyLocation(location);

            if (result)
            {
                var the = KingdomHelper.GetKingdom(point.Z);
                if (the != null && the.cellType[point.X, point.Y] == 0)
                {
                    if (location == null || location.Data == null || location.Data.Type == LocationType.Player || location.Data.Type == LocationType.Capital)
                    {
                        result = false;
                    } 
                }
            }

            return result;
        }

        private static bool CheckOtherAllianceCities(Point buildPoint)
        {
            bool result = true;
            var radius = (int) CoreBase.Game.Dictionary.Commons[CommonConstants.AtInitialAllianceCityRadius].Value;
            var centerAllianceCity = buildPoint.FromMapCoordinate();

            var find = false;
            // Scans from radius cells before the centre to radius plus one cells after it on each
            // axis, matching the 2 by 2 footprint. For example, radius 3 at centre (20,20) covers
            // x and y from 17 through 24. Cells outside the 512 by 1024 map range, or without
            // location data, are skipped.
            for (int x = centerAllianceCity.X - radius; x <= centerAllianceCity.X + radius + 1; x++)
            {
                for (int y = centerAllianceCity.Y - radius; y <= centerAllianceCity.Y + radius + 1; y++)
                {
                    var tmpPoint = new Point(x, y, centerAllianceCity.Z);
                    var newPoint = tmpPoint.ToMapCoordinate();
                    newPoint.Z = buildPoint.Z;

                    if (newPoint.X < 0 || newPoint.X >= 512 || newPoint.Y < 0 || newPoint.Y >= 1024)
                    {
                        continue;
                    }

                    var loc = DataHelper.GetLocationData(newPoint);
                    if (loc == null || loc.Data == null)
                    {
                        continue;
                    }

                    // Any alliance city or city under construction in the square makes the method
                    // return false. The break ends only the current inner y loop, but find stays
                    // true.
                    if (loc.Data.Type == LocationType.AllianceCity || loc.Data.Type == LocationType.CityInBuild)
                    {
                        find |= result;
                        break;
                    }
                }
            }

            return !find;
        }

        private enum BuildCondition
        {
            FreeSpace,
            NotInForest,
            OtherCities
        }

        public static Point FindBuildPoint(Point startPoint, out bool hasFreeSpace, out bool notInForest,
            out bool noOtherAllianceCities)
        {
            hasFreeSpace = true;
            notInForest = true;
            noOtherAllianceCities = true;

            // One entry per tried origin records which of the three conditions held, so the
            // closest miss can be chosen later.
            var problems = new List<Dictionary<BuildCondition, bool>>();

            Point buildPoint = null;
            var tmpStartPoint = startPoint.FromMapCoordinate();
            for (int j = 0; j < StartDiffs.Length; j++)
            {
                UnityEngine.Debug.LogFormat("check cycle");

                var br = new Dictionary<BuildCondition, bool>();
                problems.Add(br);

                var freeSpace = true;
                var outOfForest = true;
                var notOtherAllianceCities = true;

                for (int i = 0; i < DummyDiffs.Length; i++)
                {
                    var tmpPosition = new Point(
                        tmpStartPoint.X + StartDiffs[j].X + DummyDiffs[i].X,
                        tmpStartPoint.Y + StartDiffs[j].Y + DummyDiffs[i].Y,
                        0);
                    var newPosition = tmpPosition.ToMapCoordinate();
                    newPosition.Z = startPoint.Z;

                    // A footprint cell outside the map counts as not free, and the forest and
                    // location checks are skipped for that cell.
                    if (newPosition.X < 0 || newPosition.X >= 512 || newPosition.Y < 0 || newPosition.Y >= 1024)
                    {
                        freeSpace = false;
                        continue;
                    }

                    var loc = DataHelper.GetLocationData(newPosition);
                    outOfForest &= !IsForest(newPosition);
                    freeSpace &= IsFreeLocation(newPosition, loc);

                    // Nearby alliance cities are checked only once per candidate, around the
                    // footprint origin.
                    if (i == 0)
                        notOtherAllianceCities = CheckOtherAllianceCities(newPosition);
                }

                // The first origin that passes all three checks wins, and the outs stay true. Its
                // entry in problems stays empty, but problems is read only when no origin passed.
                if (freeSpace && outOfForest && notOtherAllianceCities)
                {
                    buildPoint = new Point(tmpStartPoint.X + StartDiffs[j].X, tmpStartPoint.Y + StartDiffs[j].Y, 0).ToMapCoordinate();
                    buildPoint.Z = startPoint.Z;

                    UnityEngine.Debug.LogFormat("build point {0}:{1}", buildPoint.X, buildPoint.Y);
                    break;
                }

                br[BuildCondition.FreeSpace] = freeSpace;
                br[BuildCondition.NotInForest] = outOfForest;
                br[BuildCondition.OtherCities] = notOtherAllianceCities;
            }

            if (buildPoint == null)
            {
                // With no valid origin, the outs come from the candidate that fails the fewest
                // conditions, the earliest on ties. For example, if origin 0 fails free space and
                // forest and origin 1 fails only the alliance-city check, the outs are true, true,
                // false. In this case null is returned.
                var minCount = int.MaxValue;
                Dictionary<BuildCondition, bool> bestCondition = null;
                for (int i = 0; i < problems.Count; i++)
                {
                    int count = 0;

                    count += problems[i][BuildCondition.FreeSpace] ? 0 : 1;
                    count += problems[i][BuildCondition.NotInForest] ? 0 : 1;
                    count += problems[i][BuildCondition.OtherCities] ? 0 : 1;

                    if (count < minCount)
                    {
                        bestCondition = problems[i];
                        minCount = count;
                    }
                }

                if (bestCondition != null)
                {
                    hasFreeSpace = bestCondition[BuildCondition.FreeSpace];
                    notInForest = bestCondition[BuildCondition.NotInForest];
                    noOtherAllianceCities = bestCondition[BuildCondition.OtherCities];
                }
            }

            return buildPoint;
        }

        /// <summary>
        /// Returns true when point equals one of the four footprint cells of the city at
        /// allianceCityPoint. A null point gives false.
        /// </summary>
        public static bool IsAllianceCityPoint(Point allianceCityPoint, Point point)
        {
            if (point == null)
            {
                return false;

            }
            allianceCityPoint = allianceCityPoint.FromMapCoordinate();

            for (int i = 0; i < DummyDiffs.Length; i++)
            {
                var tmpPosition = new Point(
                    allianceCityPoint.X + DummyDiffs[i].X,
                    allianceCityPoint.Y + DummyDiffs[i].Y,
                    allianceCityPoint.Z);

                if (tmpPosition.ToMapCoordinate() == point)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsInRadiusFromAllianceCity(Point allianceCityPoint, Point point, int radius)
        {
            // Z selects the kingdom (see IsForest), so points in another kingdom are never inside.
            if (allianceCityPoint.Z != point.Z)
            {
                return false;
            }

            Point fromPoint = allianceCityPoint.FromMapCoordinate();
            Point toPoint = point.FromMapCoordinate();

            var deltaX = toPoint.X - fromPoint.X;
            var deltaY = toPoint.Y - fromPoint.Y;
            // The bound is radius cells before the origin and radius plus one after it, which
            // covers the footprint's second row and column. With radius 3, deltaX 4 passes and
            // deltaX -4 fails.
            return (deltaX < 0 ? -deltaX <= radius : deltaX <= radius + 1)
                   && (deltaY < 0 ? -deltaY <= radius : deltaY <= radius + 1);
        }
    }
}
