// Stand-in for the Facebook SDK (sign-in service, not rebuilt): the base of the mobile callback
// handler; the project names none of its members.
namespace Facebook.Unity
{
    internal interface IFacebookCallbackHandler
    {
    }
}
