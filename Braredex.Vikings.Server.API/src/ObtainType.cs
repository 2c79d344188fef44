namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// How a research level is paid for (resources or premium currency), in the order of first
    /// use, from 1 (0 is the unset value).
    /// </summary>
    public enum ObtainType
    {
        Money = 1,
        Donate = 2,
    }
}
