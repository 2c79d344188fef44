/// <summary>
///  Статистика всех боевых действий. Благодаря этой вкладке вы так же сможете<br>проанализировать успешность ваших атак. Всё в точности как впредыдущем окне.
/// </summary>
public class XStronghold_Statistics_Attack_Screen
{
    /// <summary>
    /// Всего побед в атаках на ресурсные локации
    /// </summary>
    public string SuccessfulAttacksOnResourceLocations { get { return (string)Language.listId["id2562"]; } }
    /// <summary>
    /// Всего атак на города
    /// </summary>
    public string TotalAttacksOnCitiesMade { get { return (string)Language.listId["id2557"]; } }
    /// <summary>
    /// Соотношение успешных и провальных атак на города
    /// </summary>
    public string RatioOfSuccessfulUnsuccessfulAttacksOnCities { get { return (string)Language.listId["id2555"]; } }
    /// <summary>
    /// Неудачные атаки на ресурсные локации
    /// </summary>
    public string UnsuccessfulAttacksOnResourceLocations { get { return (string)Language.listId["id2563"]; } }
    /// <summary>
    /// Соотношение побед и поражений в атаках на ресурсные локации
    /// </summary>
    public string RatioWinsDefeatsOfAttacksOnResourseLocations { get { return (string)Language.listId["id2564"]; } }
    /// <summary>
    /// Неудачных атак на города
    /// </summary>
    public string UnsuccessfulAttacksOnCities { get { return (string)Language.listId["id2559"]; } }
    /// <summary>
    /// Всего атак
    /// </summary>
    public string TotalAttacksMade { get { return (string)Language.listId["id2553"]; } }
    /// <summary>
    /// Успешных атак на города
    /// </summary>
    public string SuccessfulAttacksOnCities { get { return (string)Language.listId["id2558"]; } }
    /// <summary>
    /// Всего атак на ресурсные локации
    /// </summary>
    public string TotalAttacksMadeOnResourseLocations { get { return (string)Language.listId["id2561"]; } }
}
