namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Shop visibility of an item. Hidden is 1 so that an item whose access type is unset (0) is
    /// not hidden.
    /// </summary>
    public enum ItemAccessTypes
    {
        Hidden = 1,
    }
}
