namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Shop group of an item. None = 0: default(ItemGroup) is used as "no group yet".
    /// </summary>
    public enum ItemGroup
    {
        None = 0,
        Treasure = 1,
        Resources = 2,
        Boost = 3,
        Bonus = 4,
        Military = 5,
    }
}
