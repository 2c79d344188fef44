using System.Collections.Generic;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A hero skill: its highest level, its icon and the other skills it needs.
    /// </summary>
    public class HeroSkill
    {
        public HeroSkill(JSONNode data)
        {
            Id = data["id"].AsInt;
            MaxLevel = data["maxLevel"].AsInt;
            Icon = data["icon"];
            foreach (JSONNode child in data["requirements"].Children)
            {
                Requirements.Add(new HeroSkillRequirement(child));
            }
        }

        public readonly List<HeroSkillRequirement> Requirements = new List<HeroSkillRequirement>();

        public int Id { get; private set; }
        public int MaxLevel { get; private set; }
        public string Icon { get; private set; }
    }
}
