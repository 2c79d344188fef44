/*
 * Gives each competition rule an explicit code from 1 to 67, with 0 as Undefined. Tiers 5 and 6
 * get codes apart from tiers 1 to 4, so a tier's code cannot come from one formula.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CompetitionRuleType
    {
        Undefined = 0,

        //solo
        TrainTier1 = 1,
        /// <summary>
        /// TrainTier1 to 4 use 1 to 4 and KillTier1 to 4 use 17 to 20, while tier 5 uses 34 and 35
        /// and tier 6 uses 58 and 59.
        /// </summary>
        TrainTier2 = 2,
        TrainTier3 = 3,
        TrainTier4 = 4,
        GainPowerBuilding = 5,
        GainPowerResearch = 6,
        /// <summary>
        /// Location gains 7 to 11 and user gains 12 to 16 share the order Food, Wood, Metal, Stone,
        /// Silver, so the user code is the location code plus 5, e.g. GainStoneFromLocations 10 and
        /// GainStoneFromUsers 15.
        /// </summary>
        GainFoodFromLocations = 7,
        GainWoodFromLocations = 8,
        GainMetalFromLocations = 9,
        GainStoneFromLocations = 10,
        GainSilverFromLocations = 11,
        GainFoodFromUsers = 12,
        GainWoodFromUsers = 13,
        GainMetalFromUsers = 14,
        GainStoneFromUsers = 15,
        GainSilverFromUsers = 16,
        KillTier1 = 17,
        KillTier2 = 18,
        KillTier3 = 19,
        KillTier4 = 20,
        CompleteTask1 = 21,
        CompleteTask2 = 22,
        CompleteTask3 = 23,
        CompleteTask4 = 24,
        CompleteTask5 = 25,
        CompleteTask6 = 26,
        OpenDailyBonusChest = 27,
        AttackMonster1 = 28,
        AttackMonster2 = 29,
        AttackMonster3 = 30,
        AttackMonster4 = 31,
        AttackMonster5 = 32,
        AttackMonster6 = 33,
        TrainTier5 = 34,
        KillTier5 = 35,
        GainGoldFromLocations = 36,
        /// <summary>
        /// For tiers 1 to 5, RecoverUnitsTierN is RemoveLazaretTierN plus 5, e.g. 38 and 43; tier 6
        /// uses 60 and 61 instead.
        /// </summary>
        RemoveLazaretTier1 = 37,
        RemoveLazaretTier2 = 38,
        RemoveLazaretTier3 = 39,
        RemoveLazaretTier4 = 40,
        RemoveLazaretTier5 = 41,
        RecoverUnitsTier1 = 42,
        RecoverUnitsTier2 = 43,
        RecoverUnitsTier3 = 44,
        RecoverUnitsTier4 = 45,
        RecoverUnitsTier5 = 46,

        //alliance
        AllianceCityConstruct = 47,
        AllianceCityExplore = 48,
        AllianceCityConvert = 49,
        AttackMonster7 = 50,
        AllianceCityConvertWood = 51,
        AllianceCityConvertStone = 52,
        AllianceCityConvertMetal = 53,
        AllianceCityConvertFood = 54,
        AllianceCityConvertSilver = 55,
        UsingSpeedup = 56,
        UsingSpeedupAllianceCity = 57,
        TrainTier6 = 58,
        KillTier6 = 59,
        RemoveLazaretTier6 = 60,
        RecoverUnitsTier6 = 61,
        AttackCounselorMonster1 = 62,
        AttackCounselorMonster2 = 63,
        AttackCounselorMonster3 = 64,
        AttackCounselorMonster4 = 65,
        AttackCounselorMonster5 = 66,
        AttackCounselorMonster6 = 67,
    }
}
