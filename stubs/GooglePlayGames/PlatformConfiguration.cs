// Stand-in for the Google Play Games plugin (sign-in service, not rebuilt): the native platform's
// configuration that a client implementation creates.
namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration
    {
    }
}
