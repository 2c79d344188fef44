namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Base resources in the order of first use, from 1 (0 is the unset value, as in
    /// AllianceResourceType). The client uses Iron and Metal, and Gold and Silver, for the same
    /// resource (same prices, labels and icons), so each pair shares one code.
    /// </summary>
    public enum ResourceType
    {
        Food = 1,
        Wood = 2,
        Iron = 3,
        Stone = 4,
        Gold = 5,
        Metal = Iron,
        Silver = Gold,
    }
}
