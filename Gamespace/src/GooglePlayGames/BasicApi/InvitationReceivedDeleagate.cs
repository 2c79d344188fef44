/*
 * Callback receiving a multiplayer invitation and a flag that says whether to accept it
 * automatically.
 */
namespace GooglePlayGames.BasicApi
{
    public delegate void InvitationReceivedDelegate(GooglePlayGames.BasicApi.Multiplayer.Invitation invitation,
        bool shouldAutoAccept);
}
