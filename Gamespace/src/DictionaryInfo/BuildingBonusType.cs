/*
 * Lists the kinds of bonus a building can grant. The first members carry explicit numbers from 0
 * to 43, and the alliance city group after them takes implicit numbers. Any code or data that
 * stores these bonuses as integers depends on each number staying fixed, so new members are safest
 * added at the end.
 */
namespace DictionaryInfo
{
    public enum BuildingBonusType
    {
        /// <summary>
        /// Unknown is 0, which is also the value of any uninitialized field of this type.
        /// </summary>
        Unknown = 0,
        Xp = 1,
        CounselorXp = 2,
        Power = 3,
        ResearchSpeed = 4,
        UnitsInMarch = 5,
        MarchesNumber = 6,
        MaxNumberOfReinforcements = 7,
        WatchtowerDefenceIncrease = 8,
        IncreasedRadarRange = 9,
        ProtectFromResourcesRobbery = 10,
        ResourceCapacityWood = 11,
        ResourceCapacityStone = 12,
        ResourceCapacityMetal = 13,
        ResourceCapacityFood = 14,
        ResourceCapacitySilver = 15,
        DefenceCityBonus = 16,
        CraftSpeed = 17,
        MaxSizeOfResourcesHelp = 18,
        DecreaseOfMarketFee = 19,
        MarchSpeedup = 20,
        NumberOfUnitsInTraining = 21,
        FoodProductionHour = 22,
        FoodCapacity = 23,
        WoodProductionHour = 24,
        WoodCapacity = 25,
        StoneProductionHour = 26,
        StoneCapacity = 27,
        MetalProductionHour = 28,
        MetalCapacity = 29,
        SilverProductionHour = 30,
        SilverCapacity = 31,
        UnitsTrainingSpeedUp = 32,
        HeroXpGainBonus = 33,
        HeroPoints = 34,
        HeroMonsterPoints = 35,
        HospitalCapacity = 36,
        AssaultMaxUnits = 37,
        Item = 38,
        JewelryMaxQuality = 39,
        JewelryGemFusingSpeed = 40,
        JewelryRunesInlay = 41,
        RuneGemFusingSpeed = 42,
        CouncelorXpGainBonus = 43,

        /// <summary>
        /// With no explicit value, AllianceCityGraceRadius becomes 44 and each later member adds
        /// one, ending with AllianceCityRecipeTimeBonus at 61; inserting a member above this point
        /// shifts every number after it.
        /// </summary>
        AllianceCityGraceRadius,
        AllianceCityClanPower,
        AllianceCityStoreSendResources,
        AllianceCityStoreTaxRate,
        AllianceCityStoreMarchSpeedup,
        AllianceCityConversionRate,
        AllianceCityConversionFactorMin,
        AllianceCityConversionFactorMax,
        AllianceCityTimeMin,
        AllianceCityTimeMax,
        AllianceCityCountNormalize,
        AllianceCityMinResultResources,
        AllianceCityMaxResultResources,
        AllianceCityTimeBonus,
        AllianceCityRateBonus,
        AllianceCityCollegeResearchSpeed,
        AllianceCityCannonRadius,
        AllianceCityRecipeTimeBonus,
    }
}
