/*
 * Picks between reading from cache or network and reading from the network only; cache-or-network
 * is the default.
 */
namespace GooglePlayGames.BasicApi
{
    public enum DataSource
    {
        ReadCacheOrNetwork,
        ReadNetworkOnly
    }
}
