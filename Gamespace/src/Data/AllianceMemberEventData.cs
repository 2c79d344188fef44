using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// The members of the user's alliance as the server lists them.
    /// </summary>
    public class AllianceMemberEventData : BaseData
    {
        public readonly List<AllianceMemberData> List = new List<AllianceMemberData>();

        public AllianceMemberEventData(JSONNode data) : base(data)
        {
            foreach (JSONNode child in data.Children)
            {
                List.Add(new AllianceMemberData(child));
            }
        }
    }
}
