/*
 * Gives each character stat an explicit code from 1 to 47, with 0 as Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CharacterType
    {
        Undefined = 0,
        Explore = 1,
        Construction = 2,
        ProductionSilver = 3,
        ProductionFood = 4,
        MarchLoad = 5,
        DefenceAllUnits = 6,
        HealthAllUnits = 7,
        /// <summary>
        /// Damage 8 to 12 runs Melee, Range, Cavalry, Killer, Siege, while Defence 24 to 28 and
        /// Health 29 to 33 run Melee, Range, Killer, Siege, Cavalry, so only Health equals Defence
        /// plus 5, e.g. DefenceSiege 27 and HealthSiege 32.
        /// </summary>
        DamageMelee = 8,
        DamageRange = 9,
        DamageCavalry = 10,
        DamageKiller = 11,
        DamageSiege = 12,
        MarchSpeed = 13,
        MarchMiningResources = 14,
        MarchMiningGold = 15,
        DamageScout = 16,
        ProductionWood = 17,
        ProductionStone = 18,
        MaxHeroSpellPower = 19,
        RestoreSpellPower = 20,
        ProductionMetal = 21,
        Train = 22,
        HeroXp = 23,
        DefenceMelee = 24,
        DefenceRange = 25,
        DefenceKiller = 26,
        DefenceSiege = 27,
        DefenceCavalry = 28,
        HealthMelee = 29,
        HealthRange = 30,
        HealthKiller = 31,
        HealthSiege = 32,
        HealthCavalry = 33,
        DefenceSpy = 34,
        HealthSpy = 35,
        AttackIncreasekMonstr = 36,
        MonstrDefenceDecrease = 37,
        ConsumptionSpellPower = 38,
        /// <summary>
        /// For each of attack, defence and health, the DuringAttack code is the DuringDefence code
        /// plus 3, e.g. 39 and 42.
        /// </summary>
        AttackDuringDefence = 39,
        DefenceDuringDefence = 40,
        HealthDuringDefence = 41,
        AttackDuringAttack = 42,
        DefenceDuringAttack = 43,
        HealthDuringAttack = 44,
        AssaultCapacity = 45,
        DamageAllUnits = 46,
        Klemens = 47,
    }
}
