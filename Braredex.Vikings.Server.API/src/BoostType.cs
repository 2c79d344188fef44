using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Gives every boost kind an explicit integer code from 1 to 153, with 0 as Undefined for an
    /// unset value. Members come in families such as plain, Vip, Dignity, CitySkin, AllianceCity
    /// and counselor boosts, and related entries sit in consecutive runs. Runs of different
    /// families do not always share one ordering, so a code is best looked up by name rather than
    /// computed.
    /// </summary>
    public enum BoostType
    {
        Undefined = 0,
        /// <summary>
        /// Production codes 1 to 5 run Food, Wood, Metal, Stone, Silver, unlike the CitySkin
        /// production block 66 to 70, which runs Food, Wood, Stone, Metal, Silver, so no single
        /// offset maps one block onto the other.
        /// </summary>
        ProductionFood = 1,
        ProductionWood = 2,
        ProductionMetal = 3,
        ProductionStone = 4,
        ProductionSilver = 5,
        NonAggression = 6,
        AttackIncrease = 7,
        DefenceIncrease = 8,
        UsageReduceFood = 9,
        HeroXp = 10,
        MarchUnitsQuantity = 11,
        ProductionResources = 12,
        VipTaskSimpleCount = 13,
        VipTaskSimpleAutoComplete = 14,
        VipTaskAllianceCount = 15,
        VipTaskAllianceAutoComplete = 16,
        VipTaskVipCount = 17,
        VipCraftSpeedup = 18,
        VipFreeComplete = 19,
        VipHealthIncrease = 20,
        /// <summary>
        /// The Vip production block 21 to 25 keeps the order of 1 to 5, so each Vip production code
        /// is its plain production code plus 20, e.g. ProductionMetal 3 and VipProductionMetal 23.
        /// </summary>
        VipProductionFood = 21,
        VipProductionWood = 22,
        VipProductionMetal = 23,
        VipProductionStone = 24,
        VipProductionSilver = 25,
        VipDefenceIncrease = 26,
        VipMarchSpeed = 27,
        VipMarchUnitsQuantity = 28,
        VipAttackIncrease = 29,
        VipIcon = 30,
        ExploreIncrese = 31,
        MarchSpeed = 32,
        TrainSpeed = 33,
        ConstructSpeed = 34,
        ConstructQuantityIncrease = 35,
        ExploreQuantityIncrease = 36,
        /// <summary>
        /// Plain Dignity entries take 37 to 43 and those ending in Decrease take 44 to 51; the two
        /// runs are not in the same order, so a Dignity entry and its Decrease have no fixed
        /// offset.
        /// </summary>
        DignityAttackIncrease = 37,
        DignityDefenceIncrease = 38,
        DignityMarchSpeed = 39,
        DignityProductionResources = 40,
        DignityProductionSilver = 41,
        DignityExploreIncrese = 42,
        DignityConstructSpeed = 43,
        DignityProductionSilverDecrease = 44,
        DignityTrainSpeedDecrease = 45,
        DignityProductionFoodDecrease = 46,
        DignityMarchSpeedDecrease = 47,
        DignityAttackDecrease = 48,
        DignityDefenceDecrease = 49,
        DignityConstructSpeedDecrease = 50,
        DignityProductionResourcesDecrease = 51,
        HeroFantom = 52,
        VipUsageReduceFood = 53,
        VipTaskVipAutoComplete = 54,
        CitySkinConstructSpeed = 55,
        CitySkinExploreIncrese = 56,
        CitySkinTrainSpeed = 57,
        CitySkinAttackIncrease = 58,
        CitySkinDefenceIncrease = 59,
        CitySkinMarchSpeed = 60,
        CitySkinMaximumSpellPower = 61,
        CitySkinRestoreSpellPower = 62,
        CitySkinProductionResources = 63,
        AttackIncreaseMonster = 64,
        CitySkin = 65,
        CitySkinFoodProduction = 66,
        CitySkinWoodProduction = 67,
        CitySkinStoneProduction = 68,
        CitySkinMetalProduction = 69,
        CitySkinSilverProduction = 70,
        CitySkinDepotMiningSpeed = 71,
        CitySkinGoldMiningSpeed = 72,
        CitySkinInfantryAttack = 73,
        CitySkinRangedAttack = 74,
        CitySkinCavalryAttack = 75,
        CitySkinBerserkAttack = 76,
        CitySkinSiegeAttack = 77,
        CitySkinTroopsLoad = 78,
        CitySkinHeroXpBonus = 79,
        CitySkinSpyAttack = 80,
        CitySkinSpyDefense = 81,
        CitySkinSpyHealth = 82,
        ArmorHeroStealth = 83,
        RestoreSpellPower = 84,
        AllianceCityProductionResources = 85,
        AllianceCityAttackIncrease = 86,
        AllianceCityGoldMiningSpeed = 87,
        AllianceCityMaximumSpellPower = 88,
        AllianceCityDefenceIncrease = 89,
        AllianceCityDepotMiningSpeed = 90,
        AllianceCityHealthIncrease = 91,
        AllianceCityAttackEnemyDecrease = 92,
        AllianceCityHealthEnemyDecrease = 93,
        AllianceCityAttackIncreaseMonster = 94,
        AllianceCityAssaultCapacity = 95,
        AllianceCityMonstrDefenceDecrease = 96,
        AllianceCitySpellPowerCost = 97,
        AllianceCityDefenceEnemyDecrease = 98,
        AttackEnemyDecrease = 99,
        DefenceEnemyDecrease = 100,
        HealthEnemyDecrease = 101,
        DepotMiningSpeed = 102,
        DecreaseEnemyAll = 103,
        /// <summary>
        /// For each of attack, defence and health, the DuringDefence code is even and the
        /// DuringAttack code is one higher, e.g. 106 and 107.
        /// </summary>
        CitySkinAttackDuringDefence = 104,
        CitySkinAttackDuringAttack = 105,
        CitySkinDefenceDuringDefence = 106,
        CitySkinDefenceDuringAttack = 107,
        CitySkinHealthDuringDefence = 108,
        CitySkinHealthDuringAttack = 109,
        CitySkinHealthIncrease = 110,

        //Советники ->
        CounselorXp = 111,
        CounselorAttackIncreaseMonster = 112,
        VipSimpleTasksAutoComplete = 113,
        VipVipTasksAutoComplete = 114,
        VipAllianceTasksAutoComplete = 115,
        VipCounselorXp = 116,
        VipEnemyDefenseDecrease = 117,
        VipEnemyAttackDecrease = 118,
        VipEnemyHealthDecrease = 119,
        VipMarchLoad = 120,
        VipSuppoMarchCapacity = 121,
        /// <summary>
        /// Jewelry instant craft 122 to 127 and rune instant craft 128 to 133 list the same six
        /// grades from Gray to Gold, so a rune code is the jewelry code of that grade plus 6, e.g.
        /// Blue 125 and 131.
        /// </summary>
        VipGrayJewelryInstantCraft = 122,
        VipWhiteJewelryInstantCraft = 123,
        VipGreenJewelryInstantCraft = 124,
        VipBlueJewelryInstantCraft = 125,
        VipPurpleJewelryInstantCraft = 126,
        VipGoldJewelryInstantCraft = 127,
        VipGrayRuneInstantCraft = 128,
        VipWhiteRuneInstantCraft = 129,
        VipGreenRuneInstantCraft = 130,
        VipBlueRuneInstantCraft = 131,
        VipPurpleRuneInstantCraft = 132,
        VipGoldRuneInstantCraft = 133,
        MinorArmyBooster = 134,
        Stored = 135,
        TakeResource = 136,
        SpendOnPalaceResource = 137,
        SpendOnConstructResource = 138,
        SpendOnResearchResource = 139,
        AllianceCitySpellCost = 140,
        ArmyCost = 141,
        ResourceRecycle = 142,
        AllianceCityHistoryLifeDose = 143,
        HistoryResourceLifeDose = 144,
        ResourceCapacity = 145,
        Username = 146,
        SpellDuration = 147,
        TakeResourceVictory = 148,
        BirdFlights = 149,
        BuildingTask = 150,
        ResearchQueue = 151,
        ResearchInstantSpeedAll = 152,
        /// <summary>
        /// ResearchTimeAndMoneyCost holds the highest code, 153; a new member needs the next free
        /// number, 154, to keep existing codes unchanged.
        /// </summary>
        ResearchTimeAndMoneyCost = 153,
    }
}
