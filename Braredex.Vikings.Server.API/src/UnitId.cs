namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Unit codes. The client only stores and compares them, so no member is named here.
    /// </summary>
    public enum UnitId
    {
    }
}
