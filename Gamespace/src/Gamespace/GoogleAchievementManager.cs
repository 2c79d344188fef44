/*
 * Maps an achievement identifier to its position in a fixed list of the GPGSIds achievement
 * constants, so that a caller can pick the matching name from GooglePlay_Dialog.Achievements_Name.
 * The list holds 25 achievements with four levels each, 100 entries in all, grouped by achievement
 * and ordered by level within each group. Every returned number depends on that order: inserting,
 * removing or moving an entry shifts every later index and changes the name it picks. Nothing
 * changes the array after it is set, and the one method only reads it.
 */
using System;
using GooglePlayGames;

namespace Gamespace
{
    /// <summary>
    /// The game's achievements: their order in the texts.
    /// </summary>
    public static class GoogleAchievementManager
    {
        /// <summary>
        /// Each achievement in the order of its name in GooglePlay_Dialog.Achievements_Name.
        /// </summary>
        private static readonly string[] Achievements =
        {
            GPGSIds.achievement_quest_master_lvl_1,
            GPGSIds.achievement_quest_master_lvl_2,
            GPGSIds.achievement_quest_master_lvl_3,
            GPGSIds.achievement_quest_master_lvl_4,
            GPGSIds.achievement_mentor_lvl_1,
            GPGSIds.achievement_mentor_lvl_2,
            GPGSIds.achievement_mentor_lvl_3,
            GPGSIds.achievement_mentor_lvl_4,
            GPGSIds.achievement_producer_lvl_1,
            GPGSIds.achievement_producer_lvl_2,
            GPGSIds.achievement_producer_lvl_3,
            GPGSIds.achievement_producer_lvl_4,
            GPGSIds.achievement_gun_magnate_lvl_1,
            GPGSIds.achievement_gun_magnate_lvl_2,
            GPGSIds.achievement_gun_magnate_lvl_3,
            GPGSIds.achievement_gun_magnate_lvl_4,
            GPGSIds.achievement_energist_lvl_1,
            GPGSIds.achievement_energist_lvl_2,
            GPGSIds.achievement_energist_lvl_3,
            GPGSIds.achievement_energist_lvl_4,
            GPGSIds.achievement_refiner_lvl_1,
            GPGSIds.achievement_refiner_lvl_2,
            GPGSIds.achievement_refiner_lvl_3,
            GPGSIds.achievement_refiner_lvl_4,
            GPGSIds.achievement_recycler_lvl_1,
            GPGSIds.achievement_recycler_lvl_2,
            GPGSIds.achievement_recycler_lvl_3,
            GPGSIds.achievement_recycler_lvl_4,
            GPGSIds.achievement_synthetic_hemist_lvl_1,
            GPGSIds.achievement_synthetic_hemist_lvl_2,
            GPGSIds.achievement_synthetic_hemist_lvl_3,
            GPGSIds.achievement_synthetic_hemist_lvl_4,
            GPGSIds.achievement_infantry_general_lvl_1,
            GPGSIds.achievement_infantry_general_lvl_2,
            GPGSIds.achievement_infantry_general_lvl_3,
            GPGSIds.achievement_infantry_general_lvl_4,
            GPGSIds.achievement_assault_general_lvl_1,
            GPGSIds.achievement_assault_general_lvl_2,
            GPGSIds.achievement_assault_general_lvl_3,
            GPGSIds.achievement_assault_general_lvl_4,
            GPGSIds.achievement_cavalry_general_lvl_1,
            GPGSIds.achievement_cavalry_general_lvl_2,
            GPGSIds.achievement_cavalry_general_lvl_3,
            GPGSIds.achievement_cavalry_general_lvl_4,
            GPGSIds.achievement_aviation_general_lvl_1,
            GPGSIds.achievement_aviation_general_lvl_2,
            GPGSIds.achievement_aviation_general_lvl_3,
            GPGSIds.achievement_aviation_general_lvl_4,
            GPGSIds.achievement_siege_general_lvl_1,
            GPGSIds.achievement_siege_general_lvl_2,
            GPGSIds.achievement_siege_general_lvl_3,
            GPGSIds.achievement_siege_general_lvl_4,
            GPGSIds.achievement_recon_general_lvl_1,
            GPGSIds.achievement_recon_general_lvl_2,
            GPGSIds.achievement_recon_general_lvl_3,
            GPGSIds.achievement_recon_general_lvl_4,
            GPGSIds.achievement_architect_lvl_1,
            GPGSIds.achievement_architect_lvl_2,
            GPGSIds.achievement_architect_lvl_3,
            GPGSIds.achievement_architect_lvl_4,
            GPGSIds.achievement_innovator_lvl_1,
            GPGSIds.achievement_innovator_lvl_2,
            GPGSIds.achievement_innovator_lvl_3,
            GPGSIds.achievement_innovator_lvl_4,
            GPGSIds.achievement_triumphant_lvl_1,
            GPGSIds.achievement_triumphant_lvl_2,
            GPGSIds.achievement_triumphant_lvl_3,
            GPGSIds.achievement_triumphant_lvl_4,
            GPGSIds.achievement_recon_genius_lvl_1,
            GPGSIds.achievement_recon_genius_lvl_2,
            GPGSIds.achievement_recon_genius_lvl_3,
            GPGSIds.achievement_recon_genius_lvl_4,
            GPGSIds.achievement_champion_lvl_1,
            GPGSIds.achievement_champion_lvl_2,
            GPGSIds.achievement_champion_lvl_3,
            GPGSIds.achievement_champion_lvl_4,
            GPGSIds.achievement_enthusiast_lvl_1,
            GPGSIds.achievement_enthusiast_lvl_2,
            GPGSIds.achievement_enthusiast_lvl_3,
            GPGSIds.achievement_enthusiast_lvl_4,
            GPGSIds.achievement_clan_aide_lvl_1,
            GPGSIds.achievement_clan_aide_lvl_2,
            GPGSIds.achievement_clan_aide_lvl_3,
            GPGSIds.achievement_clan_aide_lvl_4,
            GPGSIds.achievement_researcher_lvl_1,
            GPGSIds.achievement_researcher_lvl_2,
            GPGSIds.achievement_researcher_lvl_3,
            GPGSIds.achievement_researcher_lvl_4,
            GPGSIds.achievement_helping_hand_lvl_1,
            GPGSIds.achievement_helping_hand_lvl_2,
            GPGSIds.achievement_helping_hand_lvl_3,
            GPGSIds.achievement_helping_hand_lvl_4,
            GPGSIds.achievement_yielder_lvl_1,
            GPGSIds.achievement_yielder_lvl_2,
            GPGSIds.achievement_yielder_lvl_3,
            GPGSIds.achievement_yielder_lvl_4,
            GPGSIds.achievement_inventor_lvl_1,
            GPGSIds.achievement_inventor_lvl_2,
            GPGSIds.achievement_inventor_lvl_3,
            GPGSIds.achievement_inventor_lvl_4
        };

        /// <summary>
        /// The position of the achievement's name in the texts; an unknown one gives the last entry.
        /// </summary>
        public static int GetAchievementId(string achievement)
        {
            // This is a linear search that uses string equality, so a match must be exact and
            // case-sensitive, and the first matching position is returned, or -1 when there is no
            // match. Positions follow the pattern group number times four plus level minus one.
            // For example, producer is the third group (number 2), so achievement_producer_lvl_3
            // gives 2 * 4 + 2 = 10, and achievement_mentor_lvl_1 gives 1 * 4 + 0 = 4.
            var index = Array.IndexOf(Achievements, achievement);
            // A miss returns Achievements.Length, which is 100 here. That is one past the highest
            // real index of 99, so it never equals the position of a listed achievement, and a
            // list indexed by it is read just past the names that match the array. Adding an
            // achievement to the array raises this fallback number along with it.
            return index >= 0 ? index : Achievements.Length;
        }
    }
}
