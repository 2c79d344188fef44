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
        Private
    }
}
