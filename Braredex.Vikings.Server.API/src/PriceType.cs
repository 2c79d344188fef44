namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Kind of a price entry, in the order of first use, from 1 (0 is the unset value).
    /// </summary>
    public enum PriceType
    {
        Item = 1,
        Resource = 2,
    }
}
