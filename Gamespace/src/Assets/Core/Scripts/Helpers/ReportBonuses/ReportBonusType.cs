/*
 * Numbers every bonus a battle report can list. Each member carries an explicit value, so
 * inserting or reordering members leaves existing numbers unchanged, and the values run without
 * gaps from 0 to 94.
 */
namespace Assets.Core.Scripts.Helpers.ReportBonuses
{
    public enum ReportBonusType
    {
         /// <summary>
         /// Zero, so a default-initialised field or variable of this type reads as None.
         /// </summary>
         None = 0,

         /// <summary>
         /// Values 1 to 7 give damage bonuses, first for all units, then for each unit class in the
         /// order melee, range, cavalry, killer, siege, spy.
         /// </summary>
         DamageAll = 1,
         DamageMelee = 2,
         DamageRange = 3,
         DamageCavalry = 4,
         DamageKiller = 5,
         DamageSiege = 6,
         DamageSpy = 7,

         /// <summary>
         /// Values 8 to 14 repeat that class order for defence, so each defence value is its damage
         /// counterpart plus 7, e.g. DamageCavalry 4 and DefenceCavalry 11.
         /// </summary>
         DefenceAll = 8,
         DefenceMelee = 9,
         DefenceRange = 10,
         DefenceCavalry = 11,
         DefenceKiller = 12,
         DefenceSiege = 13,
         DefenceSpy = 14,

         /// <summary>
         /// Values 15 to 21 repeat it again for health, 14 above each damage value, e.g. DamageSpy
         /// 7 and HealthSpy 21.
         /// </summary>
         HealthAll = 15,
         HealthMelee = 16,
         HealthRange = 17,
         HealthCavalry = 18,
         HealthKiller = 19,
         HealthSiege = 20,
         HealthSpy = 21,

         MarchSpeed = 22,
         MarchLoad = 23,

         Train = 24,
         MarchUnitsQuantity = 25,

         EnemyAttackDecr = 26,
         EnemyDefenceDecr = 27,
         EnemyHealthDecr = 28,

         AssaultCapacity = 29,

         RestoreSpellPower = 30,
         HeroMarchSpeed = 31,
         HeroCriticalDamage = 32,

         SpellPowerCost = 33,

         AttackSeriesCount = 34,

         AttackIncreaseMonstr = 35,
         MarchQuantity = 36,
         MaximumSpellPower = 37,
         Train3 = 38,
         MonstrDefenceDecrease = 39,
         LazaretRecoverSpeedup = 40,
         DefenceUnits2 = 41,
         AttackUnits = 42,
         HeroMonstrDefenceDecrease = 43,
         HeroRestoreSpellPower = 44,
         ConsumptionSpellPower = 45,
         HeroAttackIncreaseMonstr = 46,
         HeroMaximumSpellPower = 47,
         HeroAttackSeriesCount = 48,
         AttackAllAgainstMelee = 49,
         AttackAllAgainstArcher = 50,
         AttackAllAgainstCavalry = 51,
         AttackAllAgainstSiege = 52,
         AttackAllAgainstKiller = 53,

         /// <summary>
         /// Values 54 to 64 give damage per tier 1 to 5, then tier 6 split by unit class in the
         /// same class order as above.
         /// </summary>
         DamageTier1 = 54,
         DamageTier2 = 55,
         DamageTier3 = 56,
         DamageTier4 = 57,
         DamageTier5 = 58,
         DamageMeleeTier6 = 59,
         DamageRangeTier6 = 60,
         DamageCavalryTier6 = 61,
         DamageKillerTier6 = 62,
         DamageSiegeTier6 = 63,
         DamageSpyTier6 = 64,

         /// <summary>
         /// The defence and health tier blocks repeat that layout in steps of 11, e.g. DamageTier1
         /// 54, DefenceTier1 65, HealthTier1 76.
         /// </summary>
         DefenceTier1 = 65,
         DefenceTier2 = 66,
         DefenceTier3 = 67,
         DefenceTier4 = 68,
         DefenceTier5 = 69,
         DefenceMeleeTier6 = 70,
         DefenceRangeTier6 = 71,
         DefenceCavalryTier6 = 72,
         DefenceKillerTier6 = 73,
         DefenceSiegeTier6 = 74,
         DefenceSpyTier6 = 75,

         HealthTier1 = 76,
         HealthTier2 = 77,
         HealthTier3 = 78,
         HealthTier4 = 79,
         HealthTier5 = 80,
         HealthMeleeTier6 = 81,
         HealthRangeTier6 = 82,
         HealthCavalryTier6 = 83,
         HealthKillerTier6 = 84,
         HealthSiegeTier6 = 85,
         HealthSpyTier6 = 86,
        
         /// <summary>
         /// Values 87 to 94 close the list with counselor bonuses; a new member needs the next free
         /// number, 95, to keep values distinct.
         /// </summary>
         CounselorRestoreSpellPower = 87, /*Военачальник +Скорость восстановления очков магии*/
         CounselorMarchSpeed = 88, /*Военачальник +Скорость перемещения*/
         CounselorCriticalDamage = 89, /*Военачальник Урон от критической атаки*/
         CounselorAttackSeriesCount = 90,
         CounselorAttackIncreaseMonstr = 91, /*Военачальник  +Урон любым монстрам*/
         CounselorMaximumSpellPower = 92, /*Военачальник Максимум очков магии*/
         CounselorMonstrDefenceDecrease = 93, /*Военачальник Защита от монстров*/
         CounselorConsumptionSpellPower = 94, /*Военачальник Стоимость использования магии*/
    }
}
