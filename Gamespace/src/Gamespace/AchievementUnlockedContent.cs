/*
 * Builds the colour-tagged title for the achievement-unlocked dialog. A named achievement is
 * looked up by its id in the localized name table and inserted, on its own line and in the accent
 * colour, into the "player got achievement" text.
 */
using UnityEngine;

namespace Gamespace
{
    internal class AchievementUnlockedContent : global::AchievementUnlockedContent
    {
        public AchievementUnlockedContent(string achievement, int steps) : base(achievement, steps)
        {
        }

        protected override string FormatTitle()
        {
            // A null or empty achievement name skips the id lookup and returns a fixed fallback
            // text.
            if (!string.IsNullOrEmpty(_achievement))
                return string.Format("[ae9f86]{0}[-]",
                    string.Format(Language.GooglePlay_Dialog.PlayerGotAchievment,
                    "\n[de920f]" + (string)Language.GooglePlay_Dialog.Achievements_Name[GoogleAchievementManager.GetAchievementId(_achievement)] + "[-]"));
            else
                return "[ae9f86]@Achievement unlocked[-]\n[de920f]Unknown achievement@[-]";
        }
    }
}
