/*
 * Assigns each effect bonus kind a fixed numeric code. All values are explicit, so only the
 * numbers, not the declaration order, decide what a stored or transmitted code means.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Codes run contiguously from 0 to 28. They are unrelated to BoostType and HeroSkillsType
    /// numbers; for example, MarchLoad is 5 here and 17 in HeroSkillsType.
    /// </summary>
    public enum EffectBonusType
    {
        Undefined = 0,
        ExploreSpeedup = 1,
        ConstructionSpeedup = 2,
        ConstructionCostDecrease = 3,
        ProductionIncrease = 4,
        MarchLoad = 5,
        MarchSpeedup = 6,
        DefenseIncrease = 7,
        HealthIncrease = 8,
        DamageIncrease = 9,
        /// <summary>
        /// EnemyDefenseDecrease is 10, apart from EnemyDamageDecrease (24) and EnemyHealthDecrease
        /// (25).
        /// </summary>
        EnemyDefenseDecrease = 10,
        MaxSpellPower = 11,
        SpellPowerRestoreSpeed = 12,
        SpellPowerConsumptionDecrease = 13,
        MiningSpeedup = 14,
        TrainSpeedup = 15,
        XpBonus = 16,
        AssaultCapacity = 17,
        OpenSlot = 18,
        SerialAttackCount = 19,
        LazaretRecoverySpeedup = 20,
        TrainCostDecrease = 21,
        LazaretCapacity = 22,
        TrainCapacity = 23,
        EnemyDamageDecrease = 24,
        EnemyHealthDecrease = 25,
        ResearchCostDecrease = 26,
        DamageIncreaseMonstrAndRuins = 27,
        DefenseDecreaseMonstrAndRuins = 28,
        /// <summary>
        /// At 29 this is the highest code, so a new bonus needs 30 or more. HeroSkillsType spells
        /// this name ResearchAcceleration and numbers it 53.
        /// </summary>
        ReseachAcceleration = 29,
    }
}
