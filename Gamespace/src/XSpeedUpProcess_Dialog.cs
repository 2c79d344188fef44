/// <summary>
///  Окно, открывающееся при выборе события из списка текущих процессов и возможности его ускорить.
/// </summary>
public class XSpeedUpProcess_Dialog
{
    /// <summary>
    /// Создание предмета
    /// </summary>
    public string CreatingItemInProgress { get { return (string)Language.listId["id2677"]; } }
    /// <summary>
    /// Исследование в процессе
    /// </summary>
    public string ResearchesInProgress { get { return (string)Language.listId["id11628"]; } }
    /// <summary>
    /// Подготовка воинов
    /// </summary>
    public string TrainingWarriorInProgress { get { return (string)Language.listId["id2675"]; } }
    /// <summary>
    /// Восстановление через лазарет
    /// </summary>
    public string RecoveringWarriorInProgress { get { return (string)Language.listId["id2676"]; } }
    /// <summary>
    /// Окно ускорения процессов
    /// </summary>
    public string Win_Name { get { return (string)Language.listId["id2218"]; } }
    /// <summary>
    /// Навык улучшен до уровня {0}
    /// </summary>
    public string HeroSkillIsImprovedUpToLevel { get { return (string)Language.listId["id2680"]; } }
    /// <summary>
    /// Строительство в процессе
    /// </summary>
    public string ConstructionOfBuildingInProgress { get { return (string)Language.listId["id2674"]; } }
    /// <summary>
    /// Finish Process
    /// </summary>
    public string BoostFinishProcess { get { return (string)Language.listId["id12482"]; } }
    /// <summary>
    /// Выполнение задания
    /// </summary>
    public string CompletingTaskInProgress { get { return (string)Language.listId["id2918"]; } }
    /// <summary>
    /// Ход выполнения
    /// </summary>
    public string ProgressOfPerformance { get { return (string)Language.listId["id2220"]; } }
    /// <summary>
    /// Сбор ресурсов
    /// </summary>
    public string CollectingResourcesInProgress { get { return (string)Language.listId["id2861"]; } }
    /// <summary>
    /// Строительство крепости
    /// </summary>
    public string StrongholdConstructionProgress { get { return (string)Language.listId["id4211"]; } }
    /// <summary>
    /// Здание улучшено до уровня {0}
    /// </summary>
    public string BuildingIsImprovedUpToLevel { get { return (string)Language.listId["id2678"]; } }
    /// <summary>
    /// Игрок имеет:
    /// </summary>
    public string PlayerHas { get { return (string)Language.listId["id2219"]; } }
    /// <summary>
    /// Ваши войска захватили локацию
    /// </summary>
    public string YourTroopCapturedLocation { get { return (string)Language.listId["id2860"]; } }
    /// <summary>
    /// Исследование улучшено до уровня {0}
    /// </summary>
    public string ResearchIsImprovedUpToLevel { get { return (string)Language.listId["id2679"]; } }
}
