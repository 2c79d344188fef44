namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Research tree classes. None = 0 (an unset field is "no class"); the rest follow the order of
    /// first use, so Researches_Dialog.ResearchClassName (6 entries) covers None through Hero.
    /// </summary>
    public enum ResearchClass
    {
        None = 0,
        NONE = None,
        Economy = 1,
        Forces = 2,
        Spy = 3,
        Learning = 4,
        Hero = 5,
        Hero2 = 6,
        UpdateT1T5 = 7,
        Tier6 = 8,
        Counselor = 9,
    }
}
