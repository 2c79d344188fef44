using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// From a level of a hero skill on, another skill must have reached SkillLevel.
    /// </summary>
    public class HeroSkillRequirement
    {
        public HeroSkillRequirement(JSONNode data)
        {
            Level = data["level"].AsInt;
            SkillId = data["skillId"].AsInt;
            SkillLevel = data["skillLevel"].AsInt;
        }

        public int Level { get; private set; }
        public int SkillId { get; private set; }
        public int SkillLevel { get; private set; }
    }
}
