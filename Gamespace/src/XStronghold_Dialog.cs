/// <summary>
/// Карточка города
/// </summary>
public class XStronghold_Dialog
{
    /// <summary>
    /// Параметры / Подключить изменить свой герб
    /// </summary>
    public string Connected_Win_Name_ChangeIcon { get { return (string)Language.listId["id3145"]; } }
    /// <summary>
    /// Для новичков переселение в новые области невозможно
    /// </summary>
    public string AttentionForItemNoviceRelocation { get { return (string)Language.listId["id8166"]; } }
    /// <summary>
    /// Мощь:
    /// </summary>
    public string Power { get { return (string)Language.listId["id2424"]; } }
    /// <summary>
    /// Параметры / Подключить
    /// </summary>
    public string Connected_Win_Name { get { return (string)Language.listId["id2508"]; } }
    /// <summary>
    /// Ресурсы
    /// </summary>
    public string Resources { get { return (string)Language.listId["id2898"]; } }
    /// <summary>
    /// Атака
    /// </summary>
    public string AttackForStatistics { get { return (string)Language.listId["id11667"]; } }
    /// <summary>
    /// Защита
    /// </summary>
    public string DefenceForStatistics { get { return (string)Language.listId["id4307"]; } }
    /// <summary>
    /// Имя
    /// </summary>
    public string Name { get { return (string)Language.listId["id3153"]; } }
    /// <summary>
    /// Помощь с ресурсами
    /// </summary>
    public string HelpWithResources { get { return (string)Language.listId["id2687"]; } }
    /// <summary>
    /// Здания
    /// </summary>
    public string Buildings { get { return (string)Language.listId["id2512"]; } }
    /// <summary>
    /// Параметры / Подключить изменить название вашего города
    /// </summary>
    public string Connected_Win_Name_ChangeCityName { get { return (string)Language.listId["id3147"]; } }
    /// <summary>
    /// Общее
    /// </summary>
    public string Common { get { return (string)Language.listId["id2685"]; } }
    /// <summary>
    /// Экономическая
    /// </summary>
    public string Economic { get { return (string)Language.listId["id12479"]; } }
    /// <summary>
    /// Защита
    /// </summary>
    public string Defense { get { return (string)Language.listId["id2686"]; } }
    /// <summary>
    /// Разведка
    /// </summary>
    public string Espionage { get { return (string)Language.listId["id2514"]; } }
    /// <summary>
    /// / в час
    /// </summary>
    public string NumberPerHour { get { return (string)Language.listId["id2577"]; } }
    /// <summary>
    /// Введите новое имя (до 20 символов)
    /// </summary>
    public string EnterNewNameOfCityUpTo20Symbols { get { return (string)Language.listId["id3148"]; } }
    /// <summary>
    /// Бонусы
    /// </summary>
    public string Bonuses { get { return (string)Language.listId["id2439"]; } }
    /// <summary>
    /// Игрок имеет:
    /// </summary>
    public string PlayerHas { get { return (string)Language.listId["id2511"]; } }
    /// <summary>
    /// С помощью предмета «Смена имени» вы сможете в любой момент поменять название вашего города.
    /// </summary>
    public string WithHelpOfItemNYouAtAnyTimeCanChangeNameOfYourCity { get { return (string)Language.listId["id3149"]; } }
    /// <summary>
    /// На данный момент Вы не состоите в клане
    /// </summary>
    public string AtThisMomentYouArentInClan { get { return (string)Language.listId["id3150"]; } }
    /// <summary>
    /// Статистика / Профиль
    /// </summary>
    public string Tab_Statistics { get { return (string)Language.listId["id2423"]; } }
    /// <summary>
    /// Дней в игре
    /// </summary>
    public string DaysInGame { get { return (string)Language.listId["id2425"]; } }
    /// <summary>
    /// Военная
    /// </summary>
    public string Military { get { return (string)Language.listId["id2684"]; } }
    /// <summary>
    /// Карточка города
    /// </summary>
    public string Tab_Profile { get { return (string)Language.listId["id2422"]; } }
    /// <summary>
    /// Производство ресурсов
    /// </summary>
    public string ProductionOfResources { get { return (string)Language.listId["id2438"]; } }
    /// <summary>
    /// Подкрепления
    /// </summary>
    public string Reinforcements { get { return (string)Language.listId["id2818"]; } }
    /// <summary>
    /// Название города не может содержать больше 20 символов
    /// </summary>
    public string MaxLengthOfCityName20symbols { get { return (string)Language.listId["id2510"]; } }
    /// <summary>
    /// Имя профиля в Фейсбуке
    /// </summary>
    public string NameOnFacebook { get { return (string)Language.listId["id3154"]; } }
    /// <summary>
    /// Лазарет
    /// </summary>
    public string Lazaret { get { return (string)Language.listId["id7715"]; } }
    /// <summary>
    /// Only the text is fetched here; no stronghold level is read or compared. Several texts in
    /// this class repeat under different keys. EnterNewNameOfCityUpTo20Symbols (id3148) and
    /// EnterNewNameUpTo20Symbols (id3142) carry the same note, and DefenceForStatistics (id4307)
    /// and Defense (id2686) both read as defence. PlayerHas here (id2511) is a different key from
    /// PlayerHas in XSpeedUpProcess_Dialog (id2219). Editing one key's text leaves its twin
    /// unchanged. The 20-character limits named in these texts are not checked by any accessor
    /// here.
    /// </summary>
    public string AttackCityLvlLessSix { get { return (string)Language.listId["id12615"]; } }
    /// <summary>
    /// С помощью предмета «Смена имени» можно в любой момент поменять имя.
    /// </summary>
    public string WithHelpOfItemNYouAtAnyMomentCanChangeYourName { get { return (string)Language.listId["id3143"]; } }
    /// <summary>
    /// Исследования
    /// </summary>
    public string Researches { get { return (string)Language.listId["id2513"]; } }
    /// <summary>
    /// Параметры / Подключить изменить свое имя
    /// </summary>
    public string Connected_Win_Name_ChangeName { get { return (string)Language.listId["id3144"]; } }
    /// <summary>
    /// Разное
    /// </summary>
    public string Miscellaneous { get { return (string)Language.listId["id2897"]; } }
    /// <summary>
    /// Город
    /// </summary>
    public string City { get { return (string)Language.listId["id2430"]; } }
    /// <summary>
    /// Клан
    /// </summary>
    public string Alliance { get { return (string)Language.listId["id2434"]; } }
    /// <summary>
    /// Уровень крепости
    /// </summary>
    public string LevelOfStronghold { get { return (string)Language.listId["id2432"]; } }
    /// <summary>
    /// Координаты
    /// </summary>
    public string Coordinates { get { return (string)Language.listId["id2431"]; } }
    /// <summary>
    /// Информация
    /// </summary>
    public string Tab_Info { get { return (string)Language.listId["id2421"]; } }
    /// <summary>
    /// С помощью предмета «Смена герба» можно в любой момент поменять герб вашего города.
    /// </summary>
    public string WithHelpOfItemNYouAtAnyMomentCanChangeYourIcon { get { return (string)Language.listId["id3146"]; } }
    /// <summary>
    /// Название города
    /// </summary>
    public string NameOfCity { get { return (string)Language.listId["id2509"]; } }
    /// <summary>
    /// LevelOfStronghold_1 (id720) and LevelOfStronghold_2 (id725) are separate keys from
    /// LevelOfStronghold (id2432) and come from a much lower range. The suffix is not an index into
    /// a list; each one is read on its own.
    /// </summary>
    public string LevelOfStronghold_1 { get { return (string)Language.listId["id720"]; } }
    /// <summary>
    /// Введите новое имя (до 20 символов)
    /// </summary>
    public string EnterNewNameUpTo20Symbols { get { return (string)Language.listId["id3142"]; } }
    /// <summary>
    /// Герой:
    /// </summary>
    public string Hero { get { return (string)Language.listId["id2433"]; } }
    /// <summary>
    /// Уровень героя:
    /// </summary>
    public string LevelOfHero { get { return (string)Language.listId["id5884"]; } }
    /// <summary>
    /// This follows the same pattern as LevelOfStronghold_1: a fixed key read on every access, with
    /// no numbering logic behind the _2 suffix.
    /// </summary>
    public string LevelOfStronghold_2 { get { return (string)Language.listId["id725"]; } }
}
