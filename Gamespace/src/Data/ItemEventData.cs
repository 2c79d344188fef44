using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// Items that the server added, changed or removed.
    /// </summary>
    public class ItemEventData : BaseData
    {
        public readonly List<ItemData> List = new List<ItemData>();

        public ItemEventData(JSONNode data) : base(data)
        {
            foreach (JSONNode child in data["list"].Children)
            {
                List.Add(new ItemData(child));
            }
        }
    }
}
