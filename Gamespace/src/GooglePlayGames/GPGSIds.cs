/*
 * Holds Google Play Games achievement identifiers as string constants, one per achievement level,
 * so code can refer to them by name instead of repeating raw strings. There are one hundred
 * constants, forming twenty-five families named achievement_<family>_lvl_<n>, each with levels 1
 * through 4. Because they are const, each value is copied into every calling assembly at build
 * time, so changing one means rebuilding those callers. The declarations are not sorted by name or
 * by level, so find an entry by its name rather than by its position.
 */
namespace GooglePlayGames
{
    /// <summary>
    /// Provides access to Game Services achievement and leaderboard identifiers.
    /// </summary>
    /// <remarks>
    /// You can obtain the value of any achievement or leaderboard ID by using the
    /// <a href="http://goo.gl/q1x9d">Google Play game services Android Studio plugin</a>
    /// or by calling <a href="http://goo.gl/dG2IU">GPGSUtil.getAppId(activity)</a>.</remarks>
    public static class GPGSIds
    {
        /// <summary>
        /// The assault general family is split: levels 3 and 4 open the class and levels 1 and 2
        /// are its last two constants, so check all four when editing this family.
        /// </summary>
        public const string achievement_assault_general_lvl_3 = "CgkI1onmpqkSEAIQJg";

        public const string achievement_assault_general_lvl_4 = "CgkI1onmpqkSEAIQJw";

        /// <summary>
        /// Mentor levels 1 to 4 appear together and in order; the values are opaque identifiers and
        /// have to be copied exactly, since nothing here checks them.
        /// </summary>
        public const string achievement_mentor_lvl_1 = "CgkI1onmpqkSEAIQBA";

        public const string achievement_mentor_lvl_2 = "CgkI1onmpqkSEAIQBQ";

        public const string achievement_mentor_lvl_3 = "CgkI1onmpqkSEAIQBg";

        public const string achievement_mentor_lvl_4 = "CgkI1onmpqkSEAIQBw";

        public const string achievement_innovator_lvl_1 = "CgkI1onmpqkSEAIQPA";

        public const string achievement_innovator_lvl_2 = "CgkI1onmpqkSEAIQPQ";

        public const string achievement_innovator_lvl_3 = "CgkI1onmpqkSEAIQPg";

        public const string achievement_innovator_lvl_4 = "CgkI1onmpqkSEAIQPw";

        /// <summary>
        /// Infantry general begins with levels 3 and 4; its levels 1 and 2 come later, after the
        /// yielder family.
        /// </summary>
        public const string achievement_infantry_general_lvl_3 = "CgkI1onmpqkSEAIQIg";

        public const string achievement_infantry_general_lvl_4 = "CgkI1onmpqkSEAIQIw";

        public const string achievement_gun_magnate_lvl_1 = "CgkI1onmpqkSEAIQDA";

        public const string achievement_gun_magnate_lvl_2 = "CgkI1onmpqkSEAIQDQ";

        public const string achievement_gun_magnate_lvl_3 = "CgkI1onmpqkSEAIQDg";

        public const string achievement_gun_magnate_lvl_4 = "CgkI1onmpqkSEAIQDw";

        public const string achievement_recon_genius_lvl_1 = "CgkI1onmpqkSEAIQRA";

        public const string achievement_recon_genius_lvl_2 = "CgkI1onmpqkSEAIQRQ";

        public const string achievement_recon_genius_lvl_3 = "CgkI1onmpqkSEAIQRg";

        public const string achievement_recon_genius_lvl_4 = "CgkI1onmpqkSEAIQRw";

        public const string achievement_yielder_lvl_1 = "CgkI1onmpqkSEAIQXA";

        public const string achievement_yielder_lvl_2 = "CgkI1onmpqkSEAIQXQ";

        public const string achievement_yielder_lvl_3 = "CgkI1onmpqkSEAIQXg";

        public const string achievement_yielder_lvl_4 = "CgkI1onmpqkSEAIQXw";

        public const string achievement_infantry_general_lvl_1 = "CgkI1onmpqkSEAIQIA";

        public const string achievement_infantry_general_lvl_2 = "CgkI1onmpqkSEAIQIQ";

        /// <summary>
        /// Champion level 4 sits here, apart from champion levels 1 to 3, which appear further down
        /// just before cavalry general levels 3 and 4.
        /// </summary>
        public const string achievement_champion_lvl_4 = "CgkI1onmpqkSEAIQSw";

        /// <summary>
        /// Recon general lists levels 2, 3 and 4 before level 1, with refiner level 4 placed
        /// between them.
        /// </summary>
        public const string achievement_recon_general_lvl_2 = "CgkI1onmpqkSEAIQNQ";

        public const string achievement_recon_general_lvl_3 = "CgkI1onmpqkSEAIQNg";

        public const string achievement_recon_general_lvl_4 = "CgkI1onmpqkSEAIQNw";

        public const string achievement_refiner_lvl_4 = "CgkI1onmpqkSEAIQFw";

        public const string achievement_recon_general_lvl_1 = "CgkI1onmpqkSEAIQNA";

        public const string achievement_recycler_lvl_1 = "CgkI1onmpqkSEAIQGA";

        public const string achievement_recycler_lvl_2 = "CgkI1onmpqkSEAIQGQ";

        public const string achievement_recycler_lvl_3 = "CgkI1onmpqkSEAIQGg";

        public const string achievement_recycler_lvl_4 = "CgkI1onmpqkSEAIQGw";

        /// <summary>
        /// Researcher is spread over three places: level 2 here, level 3 after triumphant level 2,
        /// and levels 1 and 4 after the enthusiast family.
        /// </summary>
        public const string achievement_researcher_lvl_2 = "CgkI1onmpqkSEAIQVQ";

        public const string achievement_producer_lvl_1 = "CgkI1onmpqkSEAIQCA";

        public const string achievement_producer_lvl_2 = "CgkI1onmpqkSEAIQCQ";

        public const string achievement_producer_lvl_3 = "CgkI1onmpqkSEAIQCg";

        public const string achievement_producer_lvl_4 = "CgkI1onmpqkSEAIQCw";

        public const string achievement_inventor_lvl_1 = "CgkI1onmpqkSEAIQYA";

        public const string achievement_inventor_lvl_2 = "CgkI1onmpqkSEAIQYQ";

        public const string achievement_inventor_lvl_3 = "CgkI1onmpqkSEAIQYg";

        public const string achievement_inventor_lvl_4 = "CgkI1onmpqkSEAIQYw";

        /// <summary>
        /// Siege general levels 3 and 4 are here; levels 1 and 2 come near the end, after helping
        /// hand levels 4 and 1.
        /// </summary>
        public const string achievement_siege_general_lvl_3 = "CgkI1onmpqkSEAIQMg";

        public const string achievement_siege_general_lvl_4 = "CgkI1onmpqkSEAIQMw";

        /// <summary>
        /// Helping hand levels 2 and 3 are here; levels 4 and 1 appear later, in that order.
        /// </summary>
        public const string achievement_helping_hand_lvl_2 = "CgkI1onmpqkSEAIQWQ";

        public const string achievement_helping_hand_lvl_3 = "CgkI1onmpqkSEAIQWg";

        public const string achievement_clan_aide_lvl_1 = "CgkI1onmpqkSEAIQUA";

        public const string achievement_clan_aide_lvl_2 = "CgkI1onmpqkSEAIQUQ";

        public const string achievement_clan_aide_lvl_3 = "CgkI1onmpqkSEAIQUg";

        public const string achievement_clan_aide_lvl_4 = "CgkI1onmpqkSEAIQUw";

        /// <summary>
        /// Triumphant levels 1 and 2 are here, and levels 3 and 4 follow cavalry general level 4.
        /// </summary>
        public const string achievement_triumphant_lvl_1 = "CgkI1onmpqkSEAIQQA";

        public const string achievement_triumphant_lvl_2 = "CgkI1onmpqkSEAIQQQ";

        public const string achievement_researcher_lvl_3 = "CgkI1onmpqkSEAIQVg";

        public const string achievement_energist_lvl_1 = "CgkI1onmpqkSEAIQEA";

        public const string achievement_energist_lvl_2 = "CgkI1onmpqkSEAIQEQ";

        public const string achievement_energist_lvl_3 = "CgkI1onmpqkSEAIQEg";

        public const string achievement_energist_lvl_4 = "CgkI1onmpqkSEAIQEw";

        public const string achievement_architect_lvl_1 = "CgkI1onmpqkSEAIQOA";

        public const string achievement_architect_lvl_2 = "CgkI1onmpqkSEAIQOQ";

        public const string achievement_architect_lvl_3 = "CgkI1onmpqkSEAIQOg";

        public const string achievement_architect_lvl_4 = "CgkI1onmpqkSEAIQOw";

        public const string achievement_synthetic_hemist_lvl_1 = "CgkI1onmpqkSEAIQHA";

        public const string achievement_synthetic_hemist_lvl_2 = "CgkI1onmpqkSEAIQHQ";

        public const string achievement_synthetic_hemist_lvl_3 = "CgkI1onmpqkSEAIQHg";

        public const string achievement_synthetic_hemist_lvl_4 = "CgkI1onmpqkSEAIQHw";

        /// <summary>
        /// Cavalry general levels 1 and 2 are here; levels 3 and 4 come after champion levels 1 to
        /// 3.
        /// </summary>
        public const string achievement_cavalry_general_lvl_1 = "CgkI1onmpqkSEAIQKA";

        public const string achievement_cavalry_general_lvl_2 = "CgkI1onmpqkSEAIQKQ";

        public const string achievement_champion_lvl_1 = "CgkI1onmpqkSEAIQSA";

        public const string achievement_champion_lvl_2 = "CgkI1onmpqkSEAIQSQ";

        public const string achievement_champion_lvl_3 = "CgkI1onmpqkSEAIQSg";

        public const string achievement_cavalry_general_lvl_3 = "CgkI1onmpqkSEAIQKg";

        public const string achievement_cavalry_general_lvl_4 = "CgkI1onmpqkSEAIQKw";

        public const string achievement_triumphant_lvl_3 = "CgkI1onmpqkSEAIQQg";

        public const string achievement_triumphant_lvl_4 = "CgkI1onmpqkSEAIQQw";

        public const string achievement_enthusiast_lvl_1 = "CgkI1onmpqkSEAIQTA";

        public const string achievement_enthusiast_lvl_2 = "CgkI1onmpqkSEAIQTQ";

        public const string achievement_enthusiast_lvl_3 = "CgkI1onmpqkSEAIQTg";

        public const string achievement_enthusiast_lvl_4 = "CgkI1onmpqkSEAIQTw";

        public const string achievement_researcher_lvl_1 = "CgkI1onmpqkSEAIQVA";

        public const string achievement_researcher_lvl_4 = "CgkI1onmpqkSEAIQVw";

        public const string achievement_aviation_general_lvl_1 = "CgkI1onmpqkSEAIQLA";

        public const string achievement_aviation_general_lvl_2 = "CgkI1onmpqkSEAIQLQ";

        public const string achievement_aviation_general_lvl_3 = "CgkI1onmpqkSEAIQLg";

        public const string achievement_aviation_general_lvl_4 = "CgkI1onmpqkSEAIQLw";

        /// <summary>
        /// Quest master levels 1 to 4 are contiguous and in order.
        /// </summary>
        public const string achievement_quest_master_lvl_1 = "CgkI1onmpqkSEAIQAA";

        public const string achievement_quest_master_lvl_2 = "CgkI1onmpqkSEAIQAQ";

        public const string achievement_quest_master_lvl_3 = "CgkI1onmpqkSEAIQAg";

        public const string achievement_quest_master_lvl_4 = "CgkI1onmpqkSEAIQAw";

        public const string achievement_helping_hand_lvl_4 = "CgkI1onmpqkSEAIQWw";

        public const string achievement_helping_hand_lvl_1 = "CgkI1onmpqkSEAIQWA";

        public const string achievement_siege_general_lvl_1 = "CgkI1onmpqkSEAIQMA";

        public const string achievement_siege_general_lvl_2 = "CgkI1onmpqkSEAIQMQ";

        /// <summary>
        /// Refiner levels 1 to 3 are here; its level 4 is far above, between recon general levels 4
        /// and 1.
        /// </summary>
        public const string achievement_refiner_lvl_1 = "CgkI1onmpqkSEAIQFA";

        public const string achievement_refiner_lvl_2 = "CgkI1onmpqkSEAIQFQ";

        public const string achievement_refiner_lvl_3 = "CgkI1onmpqkSEAIQFg";

        public const string achievement_assault_general_lvl_1 = "CgkI1onmpqkSEAIQJA";

        public const string achievement_assault_general_lvl_2 = "CgkI1onmpqkSEAIQJQ";
    }
}
