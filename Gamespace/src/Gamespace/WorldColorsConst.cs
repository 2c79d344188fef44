/*
 * Color tags for world text. Regular and grey share one value, red matches the mail fail title,
 * and hints use separate main and value tags.
 */
namespace Gamespace
{
    public static class WorldColorsConst
    {
        public const string RegularTextColor = "[ae9f86]";
        public const string GreyTextColor = "[ae9f86]";

        public const string RedTextColor = "[f32727]";

        public const string HintMainColor = "[15dbcb]";
        public const string HintValueColor = "[de920f]";
    }
}
