// Stand-in for the Google Play services Android binding (sign-in service, not rebuilt): the result
// object of loading a player's statistics.
namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }
}
