using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A hero skill: its highest level and its icon.
    /// </summary>
    public class HeroSkill
    {
        public HeroSkill(JSONNode data)
        {
            Id = data["id"].AsInt;
            MaxLevel = data["maxLevel"].AsInt;
            Icon = data["icon"];
        }

        public int Id { get; private set; }
        public int MaxLevel { get; private set; }
        public string Icon { get; private set; }
    }
}
