namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Item kinds. None = 0 (an unset "itemType" filter means any kind); the rest follow the order
    /// of first use.
    /// </summary>
    public enum ItemType
    {
        None = 0,
        ItpCitySkinBoost = 1,
        ChangePlayerName = 2,
        ChangeHeroName = 3,
        ChangeCityName = 4,
        ChangeHeroSkin = 5,
        SetPlayerAvatar = 6,
        ClearHeroSkillPoints = 7,
        MagicBook = 8,
        CityUnitRegularInventory = 9,
        AllianceRename = 10,
        AllianceChangeGerb = 11,
        RelocateRandom = 12,
        ChangeCityFraction = 13,
        UpdateEliteTasks = 14,
        Battlebooster = 15,
        Pandorasbox = 16,
        Research_Accelerator = 17,
        HeroXp = 18,
        HeroSpellPower = 19,
        HeroSetPoints = 20,
    }
}
