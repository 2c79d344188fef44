namespace Braredex.Vikings.Server.API
{
    /// <summary>
    /// The chat rooms a message is sent to and kept under.
    /// </summary>
    public enum ChatRoomType
    {
        Global,
        Alliance,
        AllianceLeadership,
        EnemyKingdom,
        Private,
        // The client's tab names: the same rooms as the server's names above; the competition's room is new.
        CTCommon = Global,
        CTAlliance = Alliance,
        CTKingdom = EnemyKingdom,
        CTCompetition = 5
    }
}
