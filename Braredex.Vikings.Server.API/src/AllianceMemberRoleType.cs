namespace Braredex.Vikings.Server.API
{
    /// <summary>
    /// Role of a user in an alliance. AMRTNoAlliance = 0 is the "no role" value; the rest follow
    /// the order of first use.
    /// </summary>
    public enum AllianceMemberRoleType
    {
        AMRTNoAlliance = 0,
        Leader = 1,
        Founder = 2,
    }
}
