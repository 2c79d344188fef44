namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Hero skin bonus kinds; only this one is named by the client. Numbered from 1 (0 is the
    /// unset value), inside the 11 entries of Liders.Bonuses.
    /// </summary>
    public enum HeroSkinBonusType
    {
        ResearchAcceleration = 1,
    }
}
