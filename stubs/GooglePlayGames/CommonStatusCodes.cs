// Stand-in for the Google Play Games plugin (sign-in service, not rebuilt): the status that the token
// and player-stats callbacks report; the project names none of its values.
namespace GooglePlayGames.BasicApi
{
    public enum CommonStatusCodes
    {
    }
}
