/// <summary>
/// Окно настроек
/// </summary>
public class XSettings_Dialog
{
    /// <summary>
    /// Several pairs in this class carry near-identical texts under different keys. Examples are
    /// Boosts (id7514) and ActivationAndDeactivationOfBoosts (id7515), Competitions (id7520) and
    /// StartAndEndOfCompetitions (id7521), and ChangeLanguage_WinName (id1211) and LanguageChange
    /// (id1212). Choose a property by its key, not by its name or note, because each member of a
    /// pair returns its own entry. Keys also come from widely spread ranges, so neighbouring keys
    /// say nothing about which section shows a text. Every read goes to Language.listId again with
    /// no caching, so values follow the table's current contents. Nothing in this class refreshes,
    /// validates or substitutes them.
    /// </summary>
    public string Animation { get { return (string)Language.listId["id1209"]; } }
    /// <summary>
    /// Portugese
    /// </summary>
    public string Portugese { get { return (string)Language.listId["id703"]; } }
    /// <summary>
    /// Spanish
    /// </summary>
    public string Spanish { get { return (string)Language.listId["id6083"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Початок і кінець змагань"
    /// </summary>
    public string StartAndEndOfCompetitions { get { return (string)Language.listId["id7521"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Допомогу клану"
    /// </summary>
    public string ClanHelp { get { return (string)Language.listId["id7524"]; } }
    /// <summary>
    /// Russian
    /// </summary>
    public string Russian { get { return (string)Language.listId["id1210"]; } }
    /// <summary>
    /// Настройки_Push уведомления: "Завершения строительства / создания воинов / изучения знаний"
    /// </summary>
    public string CompletionOfConstructionWarriorTrainingKnowledgeLearning { get { return (string)Language.listId["id7513"]; } }
    /// <summary>
    /// Настройки: "Для вступления всех изменений в силу требуется перезапуск приложения."
    /// </summary>
    public string SettingsToTakeEffectRestartApplication { get { return (string)Language.listId["id1213"]; } }
    /// <summary>
    /// Эффекты
    /// </summary>
    public string Effects { get { return (string)Language.listId["id229"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Події в місті"
    /// </summary>
    public string EventsInTown { get { return (string)Language.listId["id7512"]; } }
    /// <summary>
    /// Польские
    /// </summary>
    public string Polsky { get { return (string)Language.listId["id702"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Новини гри, пакети пропозицій банку, нові функції гри (додаткові)"
    /// </summary>
    public string GameNewsBankOffersNewGameFeatures { get { return (string)Language.listId["id7527"]; } }
    /// <summary>
    /// Украинский
    /// </summary>
    public string Ukrainian { get { return (string)Language.listId["id698"]; } }
    /// <summary>
    /// Французский
    /// </summary>
    public string French { get { return (string)Language.listId["id1216"]; } }
    /// <summary>
    /// Упрощённый китайский
    /// </summary>
    public string China { get { return (string)Language.listId["id704"]; } }
    /// <summary>
    /// Настройки: "Графика"
    /// </summary>
    public string Graphics { get { return (string)Language.listId["id1204"]; } }
    /// <summary>
    /// Музыка
    /// </summary>
    public string Music { get { return (string)Language.listId["id1207"]; } }
    /// <summary>
    /// Анимация карт и зданий
    /// </summary>
    public string MapsAndBuildingsAnimation { get { return (string)Language.listId["id962"]; } }
    /// <summary>
    /// Результаты битв ваших войск
    /// </summary>
    public string ResultsOfBattlesOfYourTroops { get { return (string)Language.listId["id7519"]; } }
    /// <summary>
    /// Настройки: "Звуки и музыка"
    /// </summary>
    public string SoundsAndMusic { get { return (string)Language.listId["id1205"]; } }
    /// <summary>
    /// Три точки - Новости клана
    /// </summary>
    public string ClanNews { get { return (string)Language.listId["id7522"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Запити на допомогу від учасників вашого союзу"
    /// </summary>
    public string RequestsForAssistanceFromClanMembers { get { return (string)Language.listId["id7525"]; } }
    /// <summary>
    /// Английский
    /// </summary>
    public string English { get { return (string)Language.listId["id1214"]; } }
    /// <summary>
    /// Вода
    /// </summary>
    public string Water { get { return (string)Language.listId["id230"]; } }
    /// <summary>
    /// Глобальная карта
    /// </summary>
    public string GlobalMap { get { return (string)Language.listId["id8224"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Отримання нових повідомлень в пошті"
    /// </summary>
    public string ReceiptOfNewMessagesOnMail { get { return (string)Language.listId["id7517"]; } }
    /// <summary>
    /// Вьетнамский
    /// </summary>
    public string Vietman { get { return (string)Language.listId["id705"]; } }
    /// <summary>
    /// Настройки: "Смена языка"
    /// </summary>
    public string ChangeLanguage_WinName { get { return (string)Language.listId["id1211"]; } }
    /// <summary>
    /// Тайский
    /// </summary>
    public string Thai { get { return (string)Language.listId["id708"]; } }
    /// <summary>
    /// Индийский
    /// </summary>
    public string Hindee { get { return (string)Language.listId["id699"]; } }
    /// <summary>
    /// Язык
    /// </summary>
    public string Tongue { get { return (string)Language.listId["id1208"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Пошта"
    /// </summary>
    public string Mail { get { return (string)Language.listId["id7516"]; } }
    /// <summary>
    /// Смена языка
    /// </summary>
    public string LanguageChange { get { return (string)Language.listId["id1212"]; } }
    /// <summary>
    /// Корейский
    /// </summary>
    public string Korean { get { return (string)Language.listId["id11358"]; } }
    /// <summary>
    /// Бенгальский
    /// </summary>
    public string Bengal { get { return (string)Language.listId["id707"]; } }
    /// <summary>
    /// Активация/Деактивация бустов
    /// </summary>
    public string Boosts { get { return (string)Language.listId["id7514"]; } }
    /// <summary>
    /// Настройки: "Уведомления"
    /// </summary>
    public string Notifications { get { return (string)Language.listId["id7510"]; } }
    /// <summary>
    /// Настройки_Push уведомлений:"Новини від розробників"
    /// </summary>
    public string NewsFromDevelopers { get { return (string)Language.listId["id7526"]; } }
    /// <summary>
    /// Arabian
    /// </summary>
    public string Arabian { get { return (string)Language.listId["id700"]; } }
    /// <summary>
    /// Звуки
    /// </summary>
    public string Sounds { get { return (string)Language.listId["id1206"]; } }
    /// <summary>
    /// Итальянский
    /// </summary>
    public string Italian { get { return (string)Language.listId["id6084"]; } }
    /// <summary>
    /// Японский
    /// </summary>
    public string Japanish { get { return (string)Language.listId["id11357"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Старт і фініш змагань"
    /// </summary>
    public string Competitions { get { return (string)Language.listId["id7520"]; } }
    /// <summary>
    /// Венгерский
    /// </summary>
    public string Vengerian { get { return (string)Language.listId["id706"]; } }
    /// <summary>
    /// Настройки: "Турецкий"
    /// </summary>
    public string Turkish { get { return (string)Language.listId["id12123"]; } }
    /// <summary>
    /// Немецкий
    /// </summary>
    public string German { get { return (string)Language.listId["id1215"]; } }
    /// <summary>
    /// Параметры
    /// </summary>
    public string Win_Name { get { return (string)Language.listId["id1203"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Активація/деактивація бустов"
    /// </summary>
    public string ActivationAndDeactivationOfBoosts { get { return (string)Language.listId["id7515"]; } }
    /// <summary>
    /// Настройки: "Push-уведомления"
    /// </summary>
    public string PushNotifications { get { return (string)Language.listId["id7506"]; } }
    /// <summary>
    /// Традиционный Китайский
    /// </summary>
    public string ChinaTraditional { get { return (string)Language.listId["id1069"]; } }
    /// <summary>
    /// Болгарские
    /// </summary>
    public string Bolgarian { get { return (string)Language.listId["id701"]; } }
    /// <summary>
    /// "Параметры / Подключить уведомления"
    /// </summary>
    public string Connected_Win_Name_PushNotifications { get { return (string)Language.listId["id7509"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Зміни в складі клану"
    /// </summary>
    public string ChangesInClanMembership { get { return (string)Language.listId["id7523"]; } }
    /// <summary>
    /// Настройки_Push уведомлений: "Военные"
    /// </summary>
    public string Military { get { return (string)Language.listId["id7518"]; } }
    /// <summary>
    /// В данном разделе можно настроить наиболее удобный для вас набор уведомлений, разделенный на группы:
    /// </summary>
    public string InThisSectionYouCanAdjustYourMostConvenientSetOfNotificationsDividedIntoGroups { get { return (string)Language.listId["id7511"]; } }
    /// <summary>
    /// This undocumented entry is tied to its text only through key id8223. It is read like every
    /// other property here, and this getter supplies no default of its own if the key is absent
    /// from Language.listId.
    /// </summary>
    public string AutoHidePanel { get { return (string)Language.listId["id8223"]; } }
    /// <summary>
    /// Push-уведомления отображаются поверх окон запущенных программ, поддерживаются многими приложениями, и оповещают обо всех важных игровых событиях.
    /// </summary>
    public string PushNotificationsAreDisplayedAboveWindowsOfRunningProgramsTheyAreSupportedByManyAppsAndAnnounceAllImportantGameEvents { get { return (string)Language.listId["id7507"]; } }
    /// <summary>
    /// This undocumented entry is read by key id3398 alone. Like Animation (id1209), it has no text
    /// note, so check the table before relying on its wording.
    /// </summary>
    public string DynamicShadows { get { return (string)Language.listId["id3398"]; } }
}
