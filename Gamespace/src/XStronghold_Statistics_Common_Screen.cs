/// <summary>
///  Статистика основного блока Атаки, Защиты и прочее.
/// </summary>
public class XStronghold_Statistics_Common_Screen
{
    /// <summary>
    /// Статистика воинов в лазарете
    /// </summary>
    public string UnitInLazaretStatistics { get { return (string)Language.listId["id7714"]; } }
    /// <summary>
    /// Соотношения побед и поражений
    /// </summary>
    public string RatioWinsDefeats { get { return (string)Language.listId["id2694"]; } }
    /// <summary>
    /// Неудачных атак
    /// </summary>
    public string UnsuccessfulAttacks { get { return (string)Language.listId["id2718"]; } }
    /// <summary>
    /// This undocumented entry uses id2695. The per-type recovered counts use separate keys:
    /// id2698, id2701, id2704, id2707, id2710 and id2713. This getter neither sums them nor depends
    /// on them. Texts that speak of the infirmary and those named Lazaret, such as
    /// UnitInLazaretStatistics (id7714), are also separate entries. Level in this class (id2911)
    /// and Level in XStronghold_Statistics_AnyResourse_Screen (id2535) share a name but not a key,
    /// so their texts can differ.
    /// </summary>
    public string RecoveredWarriorsInInfirmary { get { return (string)Language.listId["id2695"]; } }
    /// <summary>
    /// Восстановленной осадной техники через лазарет
    /// </summary>
    public string RecoveredSiegeInInfirmary { get { return (string)Language.listId["id2710"]; } }
    /// <summary>
    /// Уничтожено вражеской конницы
    /// </summary>
    public string DestroyedOfEnemyCavalry { get { return (string)Language.listId["id2705"]; } }
    /// <summary>
    /// Уничтожено вражеских пехотинцев
    /// </summary>
    public string DestroyedOfEnemyInfantrymen { get { return (string)Language.listId["id2699"]; } }
    /// <summary>
    /// Подготовлено конницы
    /// </summary>
    public string TrainedCavalry { get { return (string)Language.listId["id2703"]; } }
    /// <summary>
    /// Уничтожено вражеских убийц
    /// </summary>
    public string DestroyedOfEnemyKillers { get { return (string)Language.listId["id2708"]; } }
    /// <summary>
    /// Соотношение успешных и провальных атак
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulAttacks { get { return (string)Language.listId["id2554"]; } }
    /// <summary>
    /// Потеряно отрядов
    /// </summary>
    public string LostForces { get { return (string)Language.listId["id2689"]; } }
    /// <summary>
    /// Уровень
    /// </summary>
    public string Level { get { return (string)Language.listId["id2911"]; } }
    /// <summary>
    /// Потеряно пехотинцев
    /// </summary>
    public string LostInfantrymen { get { return (string)Language.listId["id2819"]; } }
    /// <summary>
    /// Восстановлено стрелков через лазарет
    /// </summary>
    public string RecoveredMarksmenInInfirmary { get { return (string)Language.listId["id2701"]; } }
    /// <summary>
    /// Уничтожено вражеских войск
    /// </summary>
    public string DestroyedEnemyForces { get { return (string)Language.listId["id2688"]; } }
    /// <summary>
    /// Всего побед
    /// </summary>
    public string SuccessfulAttacks { get { return (string)Language.listId["id2717"]; } }
    /// <summary>
    /// Пройдено войском, км
    /// </summary>
    public string DistanceTraveledByArmyKm { get { return (string)Language.listId["id2715"]; } }
    /// <summary>
    /// Подготовлено стрелков
    /// </summary>
    public string TrainedMarksmen { get { return (string)Language.listId["id2700"]; } }
    /// <summary>
    /// Всего поражений
    /// </summary>
    public string Defeats { get { return (string)Language.listId["id2693"]; } }
    /// <summary>
    /// Потеряно шпионов
    /// </summary>
    public string LostSpies { get { return (string)Language.listId["id2824"]; } }
    /// <summary>
    /// Подготовлено убийц
    /// </summary>
    public string TrainedKillers { get { return (string)Language.listId["id2706"]; } }
    /// <summary>
    /// Потеряно убийц
    /// </summary>
    public string LostKillers { get { return (string)Language.listId["id2822"]; } }
    /// <summary>
    /// Уничтожено вражеской осадной техники
    /// </summary>
    public string DestroyedOfEnemySiege { get { return (string)Language.listId["id2711"]; } }
    /// <summary>
    /// Соотношение потерянных и уничтоженных отрядов
    /// </summary>
    public string RatioKillsLosses { get { return (string)Language.listId["id2690"]; } }
    /// <summary>
    /// Потеряно стрелков
    /// </summary>
    public string LostMarksmen { get { return (string)Language.listId["id2820"]; } }
    /// <summary>
    /// Подготовлено осадной техники
    /// </summary>
    public string TrainedSiege { get { return (string)Language.listId["id2709"]; } }
    /// <summary>
    /// Подготовлено пехотинцев
    /// </summary>
    public string TrainedInfantrymen { get { return (string)Language.listId["id2697"]; } }
    /// <summary>
    /// Опыт
    /// </summary>
    public string Experience { get { return (string)Language.listId["id2910"]; } }
    /// <summary>
    /// Уничтожено вражеских шпионов
    /// </summary>
    public string DestroyedOfEnemySpies { get { return (string)Language.listId["id2714"]; } }
    /// <summary>
    /// Потеряно конницы
    /// </summary>
    public string LostCavalry { get { return (string)Language.listId["id2821"]; } }
    /// <summary>
    /// Всего битв
    /// </summary>
    public string TotalBattles { get { return (string)Language.listId["id2884"]; } }
    /// <summary>
    /// Подготовлено воинов
    /// </summary>
    public string TrainedWarriors { get { return (string)Language.listId["id2691"]; } }
    /// <summary>
    /// Потеряно осадной техники
    /// </summary>
    public string LostSiege { get { return (string)Language.listId["id2823"]; } }
    /// <summary>
    /// Восстановлено пехотинцев через лазарет
    /// </summary>
    public string RecoveredInfantrymenInInfirmary { get { return (string)Language.listId["id2698"]; } }
    /// <summary>
    /// Уничтожено вражеских стрелков
    /// </summary>
    public string DestroyedOfEnemyMarksmen { get { return (string)Language.listId["id2702"]; } }
    /// <summary>
    /// Восстановлено конницы через лазарет
    /// </summary>
    public string RecoveredCavalryInInfirmary { get { return (string)Language.listId["id2704"]; } }
    /// <summary>
    /// Подготовлено шпионов
    /// </summary>
    public string TrainedSpies { get { return (string)Language.listId["id2712"]; } }
    /// <summary>
    /// Всего атак
    /// </summary>
    public string TotalAttacks { get { return (string)Language.listId["id2716"]; } }
    /// <summary>
    /// Навык %N.%
    /// </summary>
    public string SkillN { get { return (string)Language.listId["id1793"]; } }
    /// <summary>
    /// Побед
    /// </summary>
    public string Wins { get { return (string)Language.listId["id2692"]; } }
    /// <summary>
    /// Восстановлено убийц через лазарет
    /// </summary>
    public string RecoveredKillersInInfirmary { get { return (string)Language.listId["id2707"]; } }
    /// <summary>
    /// Макс. размер отряда
    /// </summary>
    public string MaxSizeOfTroop { get { return (string)Language.listId["id2696"]; } }
    /// <summary>
    /// Восстановлено шпионов через лазарет
    /// </summary>
    public string RecoveredSpiesInInfirmary { get { return (string)Language.listId["id2713"]; } }
}
