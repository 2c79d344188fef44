/*
 * Three action kinds; SEND is member 0 and so the default value.
 */
namespace Facebook.Unity
{
    public enum OGActionType
    {
        SEND,
        ASKFOR,
        TURN,
    }
}
