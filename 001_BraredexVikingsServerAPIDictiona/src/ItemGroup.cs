namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Shop group of an item. None = 0: default(ItemGroup) is used as "no group yet".
    /// </summary>
    public enum ItemGroup
    {
        None = 0,
    }
}
