// Stand-in for the Google Play Games plugin (sign-in service, not rebuilt): a player's statistics, as
// the client implementation's callback receives them; the project names none of its members.
namespace GooglePlayGames
{
    public class PlayerStats
    {
    }
}
