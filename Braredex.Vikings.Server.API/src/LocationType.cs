namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Kinds of world-map locations, in the order of first use, from 1 (0 is the unset value).
    /// </summary>
    public enum LocationType
    {
        AllianceCity = 1,
        Player = 2,
        Capital = 3,
        CityInBuild = 4,
        NPC_SHOP = 5,
        General = 6,
    }
}
