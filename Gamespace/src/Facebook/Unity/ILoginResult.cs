/*
 * Login result that adds the AccessToken to the shared IResult members.
 */
namespace Facebook.Unity
{
    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }
}
