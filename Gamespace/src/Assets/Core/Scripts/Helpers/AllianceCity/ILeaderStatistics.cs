/*
 * Read-only leader data: a point, counts per resource type or per item id, and an updatable flag.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.Helpers.AllianceCity
{
    public interface ILeaderStatistics
    {
        Point Point { get; }
        long GetResourceCount(ResourceType resourceType);
        long GetItemCount(int itemId);
        bool Updatable { get; }
    }
}
