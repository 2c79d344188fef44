namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Competition bonus kinds; only this one is named by the client. Numbered from 1 (0 is the
    /// unset value).
    /// </summary>
    public enum BonusType
    {
        ResearchTimeInMultiplayer = 1,
    }
}
