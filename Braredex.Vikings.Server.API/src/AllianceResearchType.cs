/*
 * Gives each alliance research an explicit integer code, with 0 as Undefined so that a default or
 * unset value means no research. The five resources repeat in one order, Food, Wood, Stone, Metal,
 * Silver, in each resource group, so one entry's code can be found from another's. Because every
 * value is written out, moving or adding a member changes no existing code.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum AllianceResearchType
    {
        Undefined = 0,
        /// <summary>
        /// Codes 1 to 25 form five blocks of five in Food, Wood, Stone, Metal, Silver order, so the
        /// same resource sits five codes later in the next block, e.g. FoodSpeedConversion 1 and
        /// FoodSpeedConversion2 6.
        /// </summary>
        FoodSpeedConversion = 1,
        WoodSpeedConversion = 2,
        StoneSpeedConversion = 3,
        MetalSpeedConversion = 4,
        SilverSpeedConversion = 5,
        FoodSpeedConversion2 = 6,
        WoodSpeedConversion2 = 7,
        StoneSpeedConversion2 = 8,
        MetalSpeedConversion2 = 9,
        SilverSpeedConversion2 = 10,
        FoodMaxConversion = 11,
        WoodMaxConversion = 12,
        StoneMaxConversion = 13,
        MetalMaxConversion = 14,
        SilverMaxConversion = 15,
        FoodDecreaseCostResearch = 16,
        WoodDecreaseCostResearch = 17,
        StoneDecreaseCostResearch = 18,
        MetalDecreaseCostResearch = 19,
        SilverDecreaseCostResearch = 20,
        FoodDecreaseCostConversion = 21,
        WoodDecreaseCostConversion = 22,
        StoneDecreaseCostConversion = 23,
        MetalDecreaseCostConversion = 24,
        SilverDecreaseCostConversion = 25,
        FoodDecreaseCostConstruction = 26,
        WoodDecreaseCostConstruction = 27,
        StoneDecreaseCostConstruction = 28,
        MetalDecreaseCostConstruction = 29,
        SendResourcesIncrease = 30,
        SendResourcesIncrease2 = 31,
        ConstructionSpeed = 32,
        ConstructionSpeed2 = 33,
        ResearchSpeed = 34,
        /// <summary>
        /// Damage and Defence codes alternate per unit kind from 43 to 54: Damage takes the odd
        /// code and Defence the next even one, e.g. DamageSiege 49 and DefenceSiege 50.
        /// </summary>
        ResearchSpeed2 = 35,
        TaxRateDecrease = 36,
        MarchSpeedupIncrease = 37,
        MembersCount = 38,
        MarchMilitarySpeed = 39,
        TrainSpeed = 40,
        LazaretRecoverSpeedup = 41,
        MarchUnits = 42,
        DamageMelee = 43,
        DefenceMelee = 44,
        DamageRange = 45,
        DefenceRange = 46,
        DamageKiller = 47,
        DefenceKiller = 48,
        DamageSiege = 49,
        DefenceSiege = 50,
        DamageCavalry = 51,
        DefenceCavalry = 52,
        DamageSpy = 53,
        DefenceSpy = 54,
        AssaultUnits = 55,
        DefenderUnits = 56,
        DamageUnitsInAttack = 57,
        DefenseUnitsInAttack = 58,
        HealthUnitsInAttack = 59,
        DamageUnitsInDefense = 60,
        DefenseUnitsInDefense = 61,
        HealthUnitsInDefense = 62,
        TrainQuantity = 63,
        /// <summary>
        /// Second levels here do not follow their first by a fixed step: TrainSpeed is 40 but
        /// TrainSpeed2 is 64.
        /// </summary>
        TrainSpeed2 = 64,
        LazaretQuantity = 65,
        AssaultUnits2 = 66,
        MarchUnits2 = 67,
        DefenceUnits = 68,
        HealthUnits = 69,
        DefenceEnemyDecrease = 70,
        HealthEnemyDecrease = 71,
        MarchUnits3 = 72,
        AttackUnits = 73,
        AttackEnemyDecrease = 74,
        MaxUnits = 75,
        InitialMarches = 76,
        InfantryMovementSpeedTransportation = 77,
        // The client names Undefined None and NONE: an unset type means "not an alliance research".
        None = Undefined,
        NONE = Undefined,
    }
}
