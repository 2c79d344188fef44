// Stand-in for the Google Play services Android binding (sign-in service, not rebuilt): the result
// of a Google API call that has not completed yet.
namespace Com.Google.Android.Gms.Common.Api
{
    public class PendingResult<R>
    {
    }
}
