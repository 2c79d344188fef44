// Stand-in for the Google Play services Android binding (sign-in service, not rebuilt): the client
// that a Google API call goes through.
namespace Com.Google.Android.Gms.Common.Api
{
    public class GoogleApiClient
    {
    }
}
