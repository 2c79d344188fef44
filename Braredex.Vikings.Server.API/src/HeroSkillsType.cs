/*
 * Maps each hero skill kind to a fixed numeric code. Every value is explicit, so moving members is
 * harmless, but renumbering changes what stored codes mean.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Codes run contiguously from 0 to 52. Shared names do not share numbers with CharacterType:
    /// MarchSpeed is 16 here and 13 there.
    /// </summary>
    public enum HeroSkillsType
    {
        Undefined = 0,
        /// <summary>
        /// Food, wood, metal and stone are 1 to 4, matching BoostType's Production codes, but
        /// silver is 21 here and 5 there.
        /// </summary>
        ProductionFood = 1,
        ProductionWood = 2,
        ProductionMetal = 3,
        ProductionStone = 4,
        Construction = 5,
        Explore = 6,
        DamageMelee = 7,
        DamageRange = 8,
        DamageKiller = 9,
        DamageSiege = 10,
        DamageCavalry = 11,
        DamageSpy = 12,
        DamageAllUnits = 13,
        DefenceAllUnits = 14,
        HealthAllUnits = 15,
        MarchSpeed = 16,
        MarchLoad = 17,
        MarchMiningResources = 18,
        Train = 19,
        Craft = 20,
        ProductionSilver = 21,
        MonstrDefenceDecrease = 22,
        RestoreSpellPower = 23,
        ConsumptionSpellPower = 24,
        /// <summary>
        /// AttackIncreasekMonstr is 25 here but 36 in CharacterType.
        /// </summary>
        AttackIncreasekMonstr = 25,
        MaximumSpellPower = 26,
        AttackSeriesCount = 27,
        UnitConsumptionDecr = 28,
        ResourceProduction = 29,
        ConstructionCost = 30,
        ResearchCost = 31,
        StorageCapacity = 32,
        TrainQueue = 33,
        TrainCost = 34,
        /// <summary>
        /// Defence codes 35 to 40 use the order melee, range, cavalry, killer, siege, spy, unlike
        /// the damage codes. Each health code is its defence code plus 6, e.g. DefenceSpy 40 and
        /// HealthSpy 46.
        /// </summary>
        DefenceMelee = 35,
        DefenceRange = 36,
        DefenceCavalry = 37,
        DefenceKiller = 38,
        DefenceSiege = 39,
        DefenceSpy = 40,
        HealthMelee = 41,
        HealthRange = 42,
        HealthCavalry = 43,
        HealthKiller = 44,
        HealthSiege = 45,
        HealthSpy = 46,
        EnemyDefenceDecr = 47,
        EnemyAttackDecr = 48,
        EnemyHealthDecr = 49,
        AssaultAttack = 50,
        AssaultCapacity = 51,
        MarchMiningGold = 52,
        /// <summary>
        /// At 53 this is the highest code, so a new skill needs 54 or more.
        /// </summary>
        ResearchAcceleration = 53,
    }
}
