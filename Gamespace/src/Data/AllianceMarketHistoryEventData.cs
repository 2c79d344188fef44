using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A page of the alliance market's history that the server sent.
    /// </summary>
    public class AllianceMarketHistoryEventData : BaseData
    {
        public readonly List<AllianceMarketHistoryData> Alliances = new List<AllianceMarketHistoryData>();

        public AllianceMarketHistoryEventData(JSONNode data) : base(data)
        {
            foreach (JSONNode child in data["list"].Children)
            {
                Alliances.Add(new AllianceMarketHistoryData(child));
            }
        }
    }
}
