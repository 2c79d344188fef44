using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// Researches, or research queue entries, that the server added, changed or removed.
    /// </summary>
    public class ResearchEventData : BaseData
    {
        public readonly List<ResearchData> List = new List<ResearchData>();

        public ResearchEventData(JSONNode data) : base(data)
        {
            foreach (JSONNode child in data["list"].Children)
            {
                List.Add(new ResearchData(child));
            }
        }
    }
}
