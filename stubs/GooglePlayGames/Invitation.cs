// Stand-in for the Google Play Games plugin (sign-in service, not rebuilt): a multiplayer invitation,
// as the invitation delegate receives it. No player signs in here, so none arrives.
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }
}
