using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// What stands on a world map cell, and the player whose city it is, if any.
    /// </summary>
    public class LocationData : BaseData
    {
        public LocationData(JSONNode data) : base(data)
        {
            Type = (LocationType)data["type"].AsInt;
            if (data["user"] != null)
            {
                User = new UserData(data["user"]);
            }
        }

        public LocationType Type { get; private set; }
        public UserData User { get; private set; }
    }
}
