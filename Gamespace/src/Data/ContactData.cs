using SimpleJson;

namespace Data
{
    /// <summary>
    /// Another player as the server names them: id, name and a line about them.
    /// </summary>
    public class ContactData : BaseData, IContactData
    {
        public ContactData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            Name = data["name"];
            Description = data["description"];
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
    }
}
