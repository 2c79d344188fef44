using SimpleJson;

namespace Data
{
    /// <summary>
    /// An alliance (clan): its name and tag.
    /// </summary>
    public class AllianceData : BaseData
    {
        public AllianceData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            Name = data["name"];
            Tag = data["tag"];
            Members = new AllianceMemberEventData(data["members"]);
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Tag { get; private set; }
        public AllianceMemberEventData Members { get; private set; }
    }
}
