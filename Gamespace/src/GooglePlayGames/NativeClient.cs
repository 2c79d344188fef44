/*
 * Declares a callback for reporting achievement progress and the IClientImpl contract. IClientImpl
 * builds the platform configuration, creates a TokenClient for a player id with a reset flag, and
 * fetches player stats through a native API client pointer, passing a status code and the stats to
 * a callback.
 */
namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;
    using GooglePlayGames.Native.PInvoke;
    using System;

    internal delegate void ReportProgress(string id, double progress, System.Action<bool> callback);

    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient(string playerId, bool reset);

        void GetPlayerStats(IntPtr apiClientPtr, Action<CommonStatusCodes, PlayerStats> callback);
    }
}
