using System.Collections.Generic;
using System.ComponentModel;

namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// Keys for game-wide tuning values. No member has an explicit number, so each takes its
    /// position counting from 0. ResetTasksTime is 0, FreeSpeedupSeconds 2, BuyItemGoldLimit 51 and
    /// ElderTeleportMaxResourcesSilver 78. Inserting, deleting or reordering a member shifts every
    /// later value, so a new key belongs at the end, where it would get 79.
    /// </summary>
    public enum CommonConstants
    {
        /// <summary>
        /// Because ResetTasksTime is 0, it is also the default value of this enum, so an unset
        /// field of this type reads as this key rather than as no key. Description only attaches
        /// text and has no effect on the value.
        /// </summary>
        [Description("время обновления тасок.")]
        ResetTasksTime,

        /// <summary>
        /// This is key 1. The alliance earns it per help, and its daily cap is MaxValorPoints (23).
        /// The user-side counterpart is LoyaltyPointsPerHelp (21), capped by MaxLoyaltyPoints (22).
        /// </summary>
        [Description("получает альянс за помощь соклановцу")]
        ValorPointsPerHelp,

        [Description("If process has seconds less then FreeSpeedupSeconds can be completed.")]
        FreeSpeedupSeconds,

        [Description("деньги при создании юзера")]
        StartMoney,

        [Description("уровень города для удаления телепорта новичка")]
        CastleLevelRemoveNewbieTeleportItem,

        [Description("мин расст до локации квеста обучалки")]
        AttackEnemyStudyMinRadius,

        /// <summary>
        /// HelpRequestSeconds (6) and HelpRequestPercent (8) are separate keys. Their descriptions
        /// give the help speedup in seconds and in percent respectively.
        /// </summary>
        [Description("время ускорения процесса в помощи в секундах")]
        HelpRequestSeconds,

        [Description("Price for creating Alliance")]
        AllianceCreatePrice,

        [Description("время ускорения процесса в помощи в процентах")]
        HelpRequestPercent,

        [Description("коэффициент дробления в симуляторе боя")]
        BattleBreaking,

        [Description("Кол-во процентов восстановления юнитов в лазарет")]
        RecoverLazaret,

        /// <summary>
        /// SupportMarchSpeed is 11, and the alliance version AllianceSupportMarchSpeed is a
        /// separate key, 58.
        /// </summary>
        [Description("Скорость марша с ресурсами")]
        SupportMarchSpeed,

        [Description("базовая броня в симуляторе боя")]
        BaseDefend,

        [Description("базовое кол-во маршей в штурме")]
        BaseMarchesInAssault,

        [Description("максимальный кол-во маршей в штурме")]
        MaxMarchesInAssault,

        [Description("кол-во слотов в городе для армора")]
        MaxArmors,

        [Description("макс кол-во истории заказов")]
        HistoryAllianceShop,

        [Description("макс кол-во букмарков")]
        Bookmarks,

        [Description("золото за подключение фейсбук")]
        FbConnectMoney,

        [Description("кол-во секунд пакта")]
        NonAggressionSeconds,

        [Description("время обновления мест в рейтинге ивентов")]
        UpdateEventPlacesTime,

        [Description("получает юзер за помощь соклановцу")]
        LoyaltyPointsPerHelp,

        [Description("максимум сколько может получить юзер за помощь соклановцу в день")]
        MaxLoyaltyPoints,

        [Description("максимум сколько может добавить в альянс за помощь соклановцу в день")]
        MaxValorPoints,

        [Description("минимальный уровень города при котором могут атакавать штурмом если игрок не в  альнсе")]
        MinCityLevelAssaultAttacked,

        [Description("время осады в чудо света (секунды)")]
        WonderSiegeTime,

        [Description("время пермирия в чудо света (секунды)")]
        WonderTruceTime,

        [Description("время действия титула (секунды)")]
        DignityEffectTime,

        [Description("переодичность начисления бонусов от чудо света (секунды)")]
        WonderBonusesTime,

        [Description("Ежедневный налог от количества серебра лидеров всех кланов за обладание чудом света")]
        WonderDailySilverTax,

        [Description("Ежедневное пополнение очков доблести за обладание чудом света")]
        WonderDailyValorBonus,

        [Description("время пересчета рейтига")]
        RatingRefreshTime,

        /// <summary>
        /// The counselor counterpart CounselorMarchSpeed is a separate key, 65, while this one is
        /// 32.
        /// </summary>
        [Description("базовая скорость марша героя")]
        HeroMarchSpeed,

        [Description("базовая энергия героя")]
        HeroSpellPower,

        [Description("мин серия атак на монтсра")]
        AttackSeriesCount,

        [Description("базовая скорость восстановления энергии героя")]
        HeroSpellPowerRestoreSpeed,

        [Description("максимальное время между атаками в серии атак")]
        TimeBetweenAttackSeries,

        [Description("время анимации атаки")]
        AttackHeroAnimationTime,

        [Description("опыт героя за урон монстру")]
        HeroXpPerDamageMonster,

        [Description("время жизни логова на карте")]
        LairLocationLifeTime,

        [Description("Базовый шанс крит урона")]
        СriticalDamageChance,

        [Description("время анимации умирания монстра")]
        MonsterDeadAnimationTime,

        /// <summary>
        /// This Description text is identical to the one on RandomFactorMax, so the text alone does
        /// not tell the two keys apart.
        /// </summary>
        [Description("разброс урона героя")]
        RandomFactorMin,

        [Description("разброс урона героя")]
        RandomFactorMax,

        [Description("время обновления банка")]
        BankRefreshTime,

        [Description("время в секундах течении которого можно восресить юнита")]
        MaxRecover,

        [Description("процент восстановления юнитов")]
        UnitRecoveryCountRatio,

        [Description("% от цены для восстановления юнитов")]
        UnitRecoveryPriceRatio,

        [Description("коэффициент заполненности марша")]
        AsaultStartInstantlyMinPercent,

        [Description("множитель предела сверх-максимума энергии героя")]
        HeroOverSpellPowerEnergyMultiplier,

        /// <summary>
        /// HeroOverSpellPowerCapacity is 50. The counselor counterpart
        /// CounselorOverSpellPowerCapacity is a separate key, 68.
        /// </summary>
        [Description("верхний предел сверх-максимума энергии героя")]
        HeroOverSpellPowerCapacity,

        /// <summary>
        /// BuyItemGoldLimit is 51. The keys below continue 52, 53 and so on in declaration order.
        /// </summary>
        [Description("лимит золота при массовой покупке предметов")]
        BuyItemGoldLimit,

        ///<summary>
        ///максимальное количество записей правил альянса
        ///</summary>
        [Description("максимальное количество записей правил альянса")]
        AllianceRuleMaxRecords,

        ///<summary>
        ///максимальный размер заголовка в записи правил альянса
        ///</summary>
        [Description("максимальный размер заголовка в записи правил альянса")]
        AllianceRuleTitleMaxLength,

        ///<summary>
        ///максимальный размер текста в записи правил альянса
        ///</summary>
        [Description("максимальный размер текста в записи правил альянса")]
        AllianceRuleTextMaxLength,

        ///<summary>
        ///время через сколько прийдёт нотификация об обновлении устава альянса
        ///</summary>
        [Description("время через сколько прийдёт нотификация об обновлении устава альянса")]
        AllianceRuleUpdatedNotifyTime,

        ///<summary>
        ///радиус размещения локаций после квк2
        ///</summary>
        [Description("радиус размещения локаций после квк2")]
        LocationRadiusInRevenge,

        ///<summary>
        ///минимальное расстояние между альянсовыми городами
        ///</summary>
        [Description("минимальное расстояние между альянсовыми городами")]
        MinAllianceCityDistance,

        ///<summary>
        ///Скорость марша с ресурсами для альянса
        ///</summary>
        [Description("Скорость марша с ресурсами для альянса")]
        AllianceSupportMarchSpeed,

        ///<summary>
        ///максимальное число записей истории альянсового города
        ///</summary>
        [Description("максимальное число записей истории альянсового города")]
        AllianceCityHistoryMaxCount,

        ///<summary>
        ///кол-во итемов для выстрела клан пушкой
        ///</summary>
        [Description("кол-во итемов для выстрела клан пушкой")]
        CannonShotItemsQuantity,

        ///<summary>
        ///уровень города при котором нет ограничения получения сапорт ресов
        ///</summary>
        [Description("уровень города при котором нет ограничения получения сапорт ресов")]
        CityLevelUnlimitSupport,

        ///<summary>
        ///коэф уменьшения атаки в расчете боя
        ///</summary>
        [Description("коэф уменьшения атаки в расчете боя")]
        DecEnemyAttackEffect,

        ///<summary>
        ///коэф уменьшения защиты в расчете боя
        ///</summary>
        [Description("коэф уменьшения защиты в расчете боя")]
        DecEnemyDefenceEffect,

        ///<summary>
        ///коэф уменьшения жизни в расчете боя
        ///</summary>
        [Description("коэф уменьшения жизни в расчете боя")]
        DecEnemyHealthEffect,

        ///<summary>
        ///базовая скорость марша советника
        ///</summary>
        [Description("базовая скорость марша советника")]
        CounselorMarchSpeed,

        ///<summary>
        ///опыт советника за урон монстру
        ///</summary>
        [Description("опыт советника за урон монстру")]
        CounselorXpPerDamageMonster,

        ///<summary>
        ///время анимации атаки советника
        ///</summary>
        [Description("время анимации атаки советника")]
        AttackCounselorAnimationTime,

        ///<summary>
        ///верхний предел сверх-максимума энергии советника
        ///</summary>
        [Description("верхний предел сверх-максимума энергии советника")]
        CounselorOverSpellPowerCapacity,

        ///<summary>
        ///необходимый возраст королевства для использования телепорта старичков
        ///</summary>
        [Description("необходимый возраст королевства для использования телепорта старичков")]
        ElderTeleportKingdomRegisteredDays,

        ///<summary>
        ///лимит на количество городов в королевстве
        ///</summary>
        [Description("лимит на количество городов в королевстве")]
        KingdomCitiesLimit,

        ///<summary>
        ///минимальный уровень замка для использования телепорта старичков
        ///</summary>
        [Description("минимальный уровень замка для использования телепорта старичков")]
        ElderTeleportMinCastleLevel,

        ///<summary>
        ///минимальное количество дней с момента регистрации игрока для использования телепорта старичков
        ///</summary>
        [Description("минимальное количество дней с момента регистрации игрока для использования телепорта старичков")]
        ElderTeleportUserRegisteredDays,

        ///<summary>
        ///кулдаун телепорта старичков
        ///</summary>
        [Description("кулдаун телепорта старичков")]
        ElderTeleportCooldownDays,

        ///<summary>
        ///максимальное количество дерева у игрока, при котором можно использовать телепорт старичка
        ///</summary>
        [Description("максимальное количество дерева у игрока, при котором можно использовать телепорт старичка")]
        ElderTeleportMaxResourcesWood,

        ///<summary>
        ///максимальное количество камня у игрока, при котором можно использовать телепорт старичка
        ///</summary>
        [Description("максимальное количество камня у игрока, при котором можно использовать телепорт старичка")]
        ElderTeleportMaxResourcesStone,

        ///<summary>
        ///максимальное количество железа у игрока, при котором можно использовать телепорт старичка
        ///</summary>
        [Description("максимальное количество железа у игрока, при котором можно использовать телепорт старичка")]
        ElderTeleportMaxResourcesMetal,

        ///<summary>
        ///максимальное количество еды у игрока, при котором можно использовать телепорт старичка
        ///</summary>
        [Description("максимальное количество еды у игрока, при котором можно использовать телепорт старичка")]
        ElderTeleportMaxResourcesFood,

        ///<summary>
        ///максимальное количество серебра у игрока, при котором можно использовать телепорт старичка
        ///</summary>
        [Description("максимальное количество серебра у игрока, при котором можно использовать телепорт старичка")]
        ElderTeleportMaxResourcesSilver,

        AtInitialAllianceCityRadius,

        SpendArteSceneHero
    }
}
