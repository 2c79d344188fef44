// Stand-in for the Google Play services Android binding (sign-in service, not rebuilt): a player's
// statistics, as a loaded result holds them; the project names none of its members.
namespace Com.Google.Android.Gms.Games.Stats
{
    public interface PlayerStats
    {
    }
}
