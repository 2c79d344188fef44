/*
 * Holds the prefab name used for mail content, referenced as a string.
 */
namespace Gamespace
{
    public static class MailContentConst
    {
        public const string PrefabName = "EmptyControlWithBackground";
    }
}
