using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A craft material from the game dictionary.
    /// </summary>
    public class Material
    {
        public Material(JSONNode data)
        {
            Id = data["id"].AsInt;
            Icon = data["icon"];
        }

        public int Id { get; private set; }
        public string Icon { get; private set; }
    }
}
