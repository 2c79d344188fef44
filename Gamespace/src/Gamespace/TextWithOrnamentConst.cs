/*
 * Color tags for ornamented text; WhiteTextColor holds the same value as the mail bold tag.
 */
namespace Gamespace
{
    public static class TextWithOrnamentConst
    {
        public const string RegularTextColor = "[ae9f86]";
        public const string WhiteTextColor = "[de920f]";
    }
}
