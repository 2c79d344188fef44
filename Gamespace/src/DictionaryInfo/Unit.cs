using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A kind of troop from the game dictionary, trained in the barracks.
    /// </summary>
    public class Unit
    {
        public Unit(JSONNode data)
        {
            Id = (UnitId)data["id"].AsInt;
        }

        public UnitId Id { get; private set; }
    }
}
