/*
 * Describes a skill by icon, percent flag and maximum level, with each level found by id and
 * carrying a float value plus its Obtains.
 */
namespace DictionaryInfo
{
    public interface IHumanSkill
    {
        bool TryGetLevelById(int levelId, out IHumanSkillLevel level);
        int MaxLevel { get; }
        string Icon { get; }
        bool IsPercentValue { get; }
    }

    public interface IHumanSkillLevel
    {
        int LevelId { get; }
        float Value { get; }
        Obtains Obtains { get; }
    }
}
