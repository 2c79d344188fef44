using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A look the hero of a fraction can take: its model and icon pictures.
    /// </summary>
    public class HeroSkin
    {
        public HeroSkin(JSONNode data)
        {
            Id = data["id"].AsInt;
            Fraction = data["fraction"].AsInt;
            Model = data["model"];
            Icon = data["icon"];
        }

        public int Id { get; private set; }
        public int Fraction { get; private set; }
        public string Model { get; private set; }
        public string Icon { get; private set; }
    }
}
