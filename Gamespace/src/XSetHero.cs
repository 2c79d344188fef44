/// <summary>
/// Установить геройский сет
/// </summary>
public class XSetHero
{
    /// <summary>
    /// Every property in this class works the same way. Each read looks its fixed key up in
    /// Language.listId and casts the result to string. There is no caching and no fallback, so the
    /// text returned is whatever the table holds at that moment. The key has to be present, and its
    /// value has to convert to string, whenever the getter runs. Renaming a property leaves its
    /// text unchanged; changing a key does not.
    /// </summary>
    public string ChangeNameOfSetCaption { get { return (string)Language.listId["id11849"]; } }
    /// <summary>
    /// Сеты героев: "Сохранить оборудования в сет не удалось. Оборудование сета не найдено среди доступных в инвентаре."
    /// </summary>
    public string SaveEquipmentInSetNotFoundInInventory { get { return (string)Language.listId["id11858"]; } }
    /// <summary>
    /// Сеты героев: "Для перестройки оборудования героя в следующем слоте,<br>необходимы стартовые очки памяти в слоте сетов."
    /// </summary>
    public string InsufficientMemoryPoints { get { return (string)Language.listId["id11842"]; } }
    public string ToSaveCurrentSetHeroSlotPress { get { return (string)Language.listId["id11839"]; } }
    /// <summary>
    /// Сеты героев: "К сожалению, достичь цели данной квестовой цепочки<br>вам не удастся. Предудщий слот героевского сета не открыт!"
    /// </summary>
    public string YouNeedOpenPreviousSlot { get { return (string)Language.listId["id11974"]; } }
    /// <summary>
    /// Сеты героев: "Вы действительно хотите удалить данный сет героя из слота?"
    /// </summary>
    public string AreYouSureWantDeleteSetHero { get { return (string)Language.listId["id11851"]; } }
    /// <summary>
    /// Keys id11970 to id11973 form the CongratulationsEarl group: the base caption, _Available,
    /// _SlotsSet and this _Text. Each is a separate entry, so editing one text never changes the
    /// others.
    /// </summary>
    public string CongratulationsEarl_Text { get { return (string)Language.listId["id11973"]; } }
    /// <summary>
    /// Сеты героев: "Текущий"
    /// </summary>
    public string Current { get { return (string)Language.listId["id11827"]; } }
    /// <summary>
    /// Сеты героев: "Последние изменения"
    /// </summary>
    public string LastChanges { get { return (string)Language.listId["id11837"]; } }
    /// <summary>
    /// This is a separate key from OpeningSlotCaption (id11861), whose text carries a {0} slot
    /// number. Nothing here fills placeholders; callers format the raw text themselves.
    /// </summary>
    public string OpeningSlotCaption_Text { get { return (string)Language.listId["id11862"]; } }
    /// <summary>
    /// Сеты героев: "Оборудование героя отличается от оборудования в текущем слоте.<br>Вы действительно не хотите его сохранить?"
    /// </summary>
    public string EquipmentDifferentFromSaveSetHero_Text { get { return (string)Language.listId["id11857"]; } }
    /// <summary>
    /// Сеты героев: "Осталось {0} очков памяти до {1}-го слота"
    /// </summary>
    public string CongratulationsEarl_SavingPointsNext { get { return (string)Language.listId["id11697"]; } }
    /// <summary>
    /// This is one of four consecutive keys, id12761 to id12764, read by this class. The documented
    /// one, id12763, contains an [=ArtefactName] marker that comes back unreplaced, so any
    /// substitution is left to the caller.
    /// </summary>
    public string ResetSkillsCaption { get { return (string)Language.listId["id12762"]; } }
    /// <summary>
    /// Сеты героев: "Бонусы сета:"
    /// </summary>
    public string BonusesSet { get { return (string)Language.listId["id11828"]; } }
    /// <summary>
    /// It shares its prefix with id11854 and id11855 below, but the three are independent entries.
    /// </summary>
    public string ActivationOfSetHeroCaption { get { return (string)Language.listId["id11853"]; } }
    public string NewSetHeroCaption { get { return (string)Language.listId["id11846"]; } }
    /// <summary>
    /// Сеты героев: "Вы сможете создать это оборудование снова в слотах сетов!"
    /// </summary>
    public string YouCanAnewCreateThisEquiepment { get { return (string)Language.listId["id11859"]; } }
    /// <summary>
    /// Сеты героев: "Активировать выбранный сет вам удастся только в те<br>моменты, когда герой не находится в походе."
    /// </summary>
    public string YouCantAtivateSetUntilHeroOnMarch { get { return (string)Language.listId["id11845"]; } }
    public string SetsHero_Tab { get { return (string)Language.listId["id11829"]; } }
    public string MyLordRedistributeHeroSkillsNeedResetSkills { get { return (string)Language.listId["id12764"]; } }
    /// <summary>
    /// Сеты героев: "Используя предмет [=ArtefactName], вы сможете<br>сбросить все улучшения навыков и забирить<br>все полученные в качестве опыта очки навыков."
    /// </summary>
    public string UseItemResetAllHerosSkillsDedistributeThem { get { return (string)Language.listId["id12763"]; } }
    public string CurrentSetHero { get { return (string)Language.listId["id11830"]; } }
    /// <summary>
    /// Сеты героев: "ЯЧЕЙКА НОМЕР [= {0}] ОТКРЫТА!"
    /// </summary>
    public string OpeningSlotCaption { get { return (string)Language.listId["id11861"]; } }
    public string ProfileDeletingCaption { get { return (string)Language.listId["id11688"]; } }
    public string ReplaceProfileCaption { get { return (string)Language.listId["id11687"]; } }
    public string AvailableSlot { get { return (string)Language.listId["id11838"]; } }
    public string PleaseEnterNameOfSetHero { get { return (string)Language.listId["id11860"]; } }
    /// <summary>
    /// Сеты героев: "Если у вас есть нужный предмет, герой может в любой момент<br>активировать сохранённый сет."
    /// </summary>
    public string ActivationOfSetHeroCaption_IfYouHaveItemCanAlwaysActivateSet { get { return (string)Language.listId["id11855"]; } }
    public string CongratulationsEarl { get { return (string)Language.listId["id11970"]; } }
    /// <summary>
    /// Сеты героев: "<b>ВВЕДИТЕ НАЗВАНИЕ СЕТА.</b>"
    /// </summary>
    public string EnterTheNameOfSets { get { return (string)Language.listId["id11969"]; } }
    public string CongratulationsEarl_Available { get { return (string)Language.listId["id11971"]; } }
    /// <summary>
    /// Сеты героев: "НЕДОСТУПНО"
    /// </summary>
    public string InaccessibleSlot { get { return (string)Language.listId["id11841"]; } }
    /// <summary>
    /// Сеты героев: "Накопление очков"
    /// </summary>
    public string SavingPoints { get { return (string)Language.listId["id11694"]; } }
    /// <summary>
    /// Сеты героев: "(макс. 20 символов)"
    /// </summary>
    public string NewSetHeroCaption_MaxSymbols { get { return (string)Language.listId["id11848"]; } }
    /// <summary>
    /// Сеты героев: "Базовые характеристики"
    /// </summary>
    public string BasicSkills { get { return (string)Language.listId["id11831"]; } }
    /// <summary>
    /// Герои: "Сеты героев"
    /// </summary>
    public string SetHeroCaption { get { return (string)Language.listId["id11852"]; } }
    /// <summary>
    /// Сеты героев: "Очки навыков, полученные и распределённые<br>героем в текущем слоте."
    /// </summary>
    public string SkillsPointsReceivedAndDistributed { get { return (string)Language.listId["id11836"]; } }
    /// <summary>
    /// The sibling text under id11848 announces a 20-character limit. No accessor here checks a
    /// length; only the text is returned.
    /// </summary>
    public string NewSetHeroCaption_EnterTitle { get { return (string)Language.listId["id11847"]; } }
    /// <summary>
    /// Сеты героев: "Последнее действие: включение слота"
    /// </summary>
    public string LastActionActivatedSlot { get { return (string)Language.listId["id11835"]; } }
    /// <summary>
    /// Сеты героев: "Последнее действие: сохранение слота"
    /// </summary>
    public string LastActionSaveSlot { get { return (string)Language.listId["id11834"]; } }
    public string ResetSkillsBtn { get { return (string)Language.listId["id12761"]; } }
    /// <summary>
    /// This is distinct from Current (id11827) and CurrentSetHero (id11830). The three keys are
    /// separate entries and must not be swapped.
    /// </summary>
    public string CurrentSlot { get { return (string)Language.listId["id12903"]; } }
    /// <summary>
    /// Сеты героев: "<b>СОХРАНИТЬ СЕТ</b>"
    /// </summary>
    public string SaveSetBtn { get { return (string)Language.listId["id11840"]; } }
    /// <summary>
    /// Сеты героев: "Достигнуто максимальное количество слотов для сохранения в личном послужном списке сетов героев!"
    /// </summary>
    public string ReachedMaximumNumberOfSlotsForSetHero { get { return (string)Language.listId["id11975"]; } }
    /// <summary>
    /// Сеты героев: "Текущее оборудование героя отличается от<br>сохранённого оборудования в этом слоте."
    /// </summary>
    public string EquipmentDifferentFromSaveSetHero { get { return (string)Language.listId["id11856"]; } }
    public string CongratulationsEarl_SlotsSet { get { return (string)Language.listId["id11972"]; } }
    /// <summary>
    /// Сеты героев: "В этом слоте сохранён сет героя. При сохранении<br>текущего оборудования в этот слот будет перезаписан.<br>Продолжить?"
    /// </summary>
    public string SetStoredThisSlotWillOverwrittenWithCurrentSetHero { get { return (string)Language.listId["id11850"]; } }
    /// <summary>
    /// Сеты героев: "Сет героя сохранён!"
    /// </summary>
    public string SetHeroSave { get { return (string)Language.listId["id12025"]; } }
    /// <summary>
    /// Сеты героев: "В данный момент герой использует другой сет.<br>Текущий сет будет заменён!"
    /// </summary>
    public string ActivationOfSetHeroCaption_ActualSetWillBeReplaced { get { return (string)Language.listId["id11854"]; } }
}
