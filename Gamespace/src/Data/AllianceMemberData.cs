using Braredex.Vikings.Server.API;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A member of the user's alliance and the rank they hold.
    /// </summary>
    public class AllianceMemberData : BaseData
    {
        public AllianceMemberData(JSONNode data) : base(data)
        {
            User = new ContactData(data["user"]);
            Role = (AllianceMemberRoleType)data["role"].AsInt;
        }

        public ContactData User { get; private set; }
        public AllianceMemberRoleType Role { get; private set; }
    }
}
