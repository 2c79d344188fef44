/// <summary>
/// Competition panel tabs: regular competitions or special ones.
/// </summary>
public enum CompetitionTabType
{
    Competition,
    Special
}
