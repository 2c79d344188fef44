using System.Collections.Generic;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// What the daily login bonus of one day gives.
    /// </summary>
    public class LoginAward
    {
        public readonly List<Award> List = new List<Award>();

        public LoginAward(JSONNode data)
        {
            Day = data["day"].AsInt;
            foreach (JSONNode child in data["awards"].Children)
            {
                List.Add(new Award(child));
            }
        }

        public int Day { get; private set; }
    }
}
