// Stand-in for the Google Play services Android binding (sign-in service, not rebuilt): the status
// of a Google API call's result.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }
}
