/// <summary>
///  Соотношение успешных и провальных защит, всего защит и прочее.
/// </summary>
public class XStronghold_Statistics_Defense_Screen
{
    /// <summary>
    /// Всего защит в городе
    /// </summary>
    public string TotalDefensesCityOfPlayer { get { return (string)Language.listId["id2736"]; } }
    /// <summary>
    /// Всего защит на ресурсных локациях
    /// </summary>
    public string TotalDefensesOfResourceLocations { get { return (string)Language.listId["id2740"]; } }
    /// <summary>
    /// Соотношение успешных и неудачных защит
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulDefenses { get { return (string)Language.listId["id2722"]; } }
    /// <summary>
    /// Неудачных защит в городе
    /// </summary>
    public string UnsuccessfulDefensesCityOfPlayer { get { return (string)Language.listId["id2738"]; } }
    /// <summary>
    /// Успешных защит на ресурсных локациях
    /// </summary>
    public string SuccessfulDefensesOfResourceLocations { get { return (string)Language.listId["id2723"]; } }
    /// <summary>
    /// Соотношение успешных и неудачных защит в городе
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulDefensesCityOfPlayer { get { return (string)Language.listId["id2739"]; } }
    /// <summary>
    /// Успешных защит в городе
    /// </summary>
    public string SuccessfulDefensesCityOfPlayer { get { return (string)Language.listId["id2737"]; } }
    /// <summary>
    /// Соотношение успешных и неудачных защит на ресурсных локациях
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulDefensesOfResourceLocations { get { return (string)Language.listId["id2725"]; } }
    /// <summary>
    /// Неудачных защит
    /// </summary>
    public string UnsuccessfulDefenses { get { return (string)Language.listId["id2721"]; } }
    /// <summary>
    /// Всего защит
    /// </summary>
    public string TotalDefenses { get { return (string)Language.listId["id2719"]; } }
    /// <summary>
    /// Успешных защит
    /// </summary>
    public string SuccessfulDefenses { get { return (string)Language.listId["id2720"]; } }
    /// <summary>
    /// Неудачных защит на ресурных локациях
    /// </summary>
    public string UnsuccessfulDefensesOfResourceLocations { get { return (string)Language.listId["id2724"]; } }
}
