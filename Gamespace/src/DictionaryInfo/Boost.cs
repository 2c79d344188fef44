using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A kind of boost from the game dictionary and the icon it is shown with.
    /// </summary>
    public class Boost
    {
        public Boost(JSONNode data)
        {
            Type = (BoostType)data["type"].AsInt;
            IconPath = data["icon"];
        }

        public BoostType Type { get; private set; }
        public string IconPath { get; private set; }
    }
}
