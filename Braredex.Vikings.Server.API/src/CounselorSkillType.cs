/*
 * Gives each counselor skill an explicit code from 1 to 59, with 0 as Undefined; a numbered level
 * of a skill, such as WoodProduction2, takes the code right after the previous level.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CounselorSkillType
    {
        Undefined = 0,
        /// <summary>
        /// ArmorSlotN has code N minus 1, since slots start at 2, e.g. ArmorSlot5 is 4.
        /// </summary>
        ArmorSlot2 = 1,
        ArmorSlot3 = 2,
        ArmorSlot4 = 3,
        ArmorSlot5 = 4,
        ArmorSlot6 = 5,
        RuinDefenseDecrease = 6,
        ResourceMiningSpeed = 7,
        ResourceMiningSpeed2 = 8,
        /// <summary>
        /// Production skills come in runs of three per resource, starting at Wood 9, Food 12, Stone
        /// 15, Silver 18 and Metal 21, each level one code higher.
        /// </summary>
        WoodProduction = 9,
        WoodProduction2 = 10,
        WoodProduction3 = 11,
        FoodProduction = 12,
        FoodProduction2 = 13,
        FoodProduction3 = 14,
        StoneProduction = 15,
        StoneProduction2 = 16,
        StoneProduction3 = 17,
        SilverProduction = 18,
        SilverProduction2 = 19,
        SilverProduction3 = 20,
        MetalProduction = 21,
        MetalProduction2 = 22,
        MetalProduction3 = 23,
        ResourceProduction = 24,
        ResourceProduction2 = 25,
        SpellPowerCost = 26,
        SpellPowerRestore = 27,
        MarchLoad = 28,
        AttackSeriesCount = 29,
        AttackSeriesCount2 = 30,
        ConstructionSpeedup = 31,
        ConstructionSpeedup2 = 32,
        ConstructionCost = 33,
        /// <summary>
        /// Unit cost skills come in pairs: TierNUnitCost is 32 plus 2N and its 2 variant takes the
        /// next code, e.g. Tier3 at 38 and 39.
        /// </summary>
        Tier1UnitCost = 34,
        Tier1UnitCost2 = 35,
        Tier2UnitCost = 36,
        Tier2UnitCost2 = 37,
        Tier3UnitCost = 38,
        Tier3UnitCost2 = 39,
        Tier4UnitCost = 40,
        Tier4UnitCost2 = 41,
        Tier5UnitCost = 42,
        Tier5UnitCost2 = 43,
        Tier6UnitCost = 44,
        Tier6UnitCost2 = 45,
        LazaretRecoverSpeedup = 46,
        LazaretRecoverSpeedup2 = 47,
        LazaretCapacity = 48,
        LazaretCapacity2 = 49,
        LazaretCapacity3 = 50,
        TrainSpeedup = 51,
        TrainSpeedup2 = 52,
        TrainSpeedup3 = 53,
        TrainCost = 54,
        TrainCapacity = 55,
        ResearchSpeedup = 56,
        ResearchSpeedup2 = 57,
        ResearchCost = 58,
        RuinDamage = 59
    }
}
