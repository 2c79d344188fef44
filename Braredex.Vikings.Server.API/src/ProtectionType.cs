namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// The kind of equipment a hero slot takes. None = 0 is the unset value.
    /// </summary>
    public enum ProtectionType
    {
        None = 0,
        Weapon = 1,
        Helmet = 2,
        Armor = 3,
        Boots = 4,
        Decoration = 5,
    }
}
