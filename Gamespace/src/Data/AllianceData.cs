/*
 * Builds an alliance from the server's JSON: its id, name and tag, its member list, and the card
 * fields for leader, power and Gerb that FillCard reads.
 */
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
            FillCard(data);
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Tag { get; private set; }
        public AllianceMemberEventData Members { get; private set; }
    
        public int Leader { get; private set; }
        public long Power { get; private set; }
        public string Gerb { get; private set; }

        public int MembersCount
        {
            get { return Members.List.Count; }
        }

        private void FillCard(JSONNode data)
        {
            Leader = data["leader"].AsInt;
            // Power is read as a double and truncated to a long.
            Power = (long)data["power"].AsDouble;
            // A null gerb value becomes an empty string, so Gerb is never null after construction.
            Gerb = (string)data["gerb"] ?? string.Empty;
        }
    }
}
