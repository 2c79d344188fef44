/// <summary>
/// Research bonus kinds: XP, counselor XP, power or value.
/// </summary>
public enum ResearchBonusType
{
    Xp,
    CounselorXp,
    Power,
    Value,
}
