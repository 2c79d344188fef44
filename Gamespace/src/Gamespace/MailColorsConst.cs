/*
 * Holds color tags, each six hex digits in square brackets, used to prefix mail text. Regular and
 * main regular share one value; bold, main bold and location share another; green matches the
 * victory title. Because these are consts, the values are copied into callers at build time, so a
 * change needs those callers rebuilt.
 */
namespace Gamespace
{
    public static class MailColorsConst
    {
        public const string RegularTextColor = "[ae9f86]";
        public const string BoldTextColor = "[de920f]";
        public const string GreenTextColor = "[8bc123]";

        public const string MainRegularTextColor = "[ae9f86]";
        public const string MainBoldTextColor = "[de920f]";

        public const string LocationTextColor = "[de920f]";

        public const string TitleColorVictory = "[8bc123]";
        public const string TitleColorFail = "[f32727]";
    }
}
