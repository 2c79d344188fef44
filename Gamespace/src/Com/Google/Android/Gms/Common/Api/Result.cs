/*
 * Base result contract exposing a Status, which callbacks and loaded results build on.
 */
namespace Com.Google.Android.Gms.Common.Api
{
  public interface Result
  {
    Status getStatus();
  }
}
