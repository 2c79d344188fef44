using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A game-wide tuning value from the game dictionary.
    /// </summary>
    public class Common
    {
        public Common(JSONNode data)
        {
            Key = (CommonConstants)data["key"].AsInt;
            Value = data["value"].AsDouble;
        }

        public CommonConstants Key { get; private set; }
        public double Value { get; private set; }
    }
}
