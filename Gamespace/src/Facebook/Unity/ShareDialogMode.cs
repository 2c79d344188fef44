/*
 * Four share dialog modes; AUTOMATIC comes first and is therefore the default.
 */
namespace Facebook.Unity
{
    public enum ShareDialogMode
    {
        AUTOMATIC,
        NATIVE,
        WEB,
        FEED,
    }
}
