// Stand-in for the Facebook SDK (sign-in service, not rebuilt): the token that a login or refresh
// result carries. No user signs in here, so none is ever made.
namespace Facebook.Unity
{
    public class AccessToken
    {
    }
}
