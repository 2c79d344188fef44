/// <summary>
/// Статистика по какому либо ресурсу на вкладке статистика.
/// </summary>
public class XStronghold_Statistics_AnyResourse_Screen
{
    /// <summary>
    /// Постройки
    /// </summary>
    public string Constructions { get { return (string)Language.listId["id2545"]; } }
    /// <summary>
    /// Прирост производства серебра
    /// </summary>
    public string IncreaseOfSilverProduction { get { return (string)Language.listId["id2539"]; } }
    /// <summary>
    /// Производство в час
    /// </summary>
    public string ProductionPerHour { get { return (string)Language.listId["id2529"]; } }
    /// <summary>
    /// Бонусы
    /// </summary>
    public string Bonuses { get { return (string)Language.listId["id2531"]; } }
    /// <summary>
    /// Здания
    /// </summary>
    public string Building { get { return (string)Language.listId["id2533"]; } }
    /// <summary>
    /// Прирост производства дерева
    /// </summary>
    public string IncreaseOfWoodProduction { get { return (string)Language.listId["id2537"]; } }
    /// <summary>
    /// Потребление продовольствия
    /// </summary>
    public string FoodConsumption { get { return (string)Language.listId["id2544"]; } }
    /// <summary>
    /// Статистика
    /// </summary>
    public string Win_Name { get { return (string)Language.listId["id2543"]; } }
    /// <summary>
    /// Потребление
    /// </summary>
    public string Consumption { get { return (string)Language.listId["id2534"]; } }
    /// <summary>
    /// Производство
    /// </summary>
    public string Production { get { return (string)Language.listId["id2536"]; } }
    /// <summary>
    /// Вместимость
    /// </summary>
    public string Capacity { get { return (string)Language.listId["id2527"]; } }
    /// <summary>
    /// Производство в час (включая потребление)
    /// </summary>
    public string ProductionPerHourIncludingConsumption { get { return (string)Language.listId["id6114"]; } }
    /// <summary>
    /// Потребление продовольствия войсками
    /// </summary>
    public string ConsumptionOfFoodByArmy { get { return (string)Language.listId["id2528"]; } }
    /// <summary>
    /// №
    /// </summary>
    public string Number { get { return (string)Language.listId["id2546"]; } }
    /// <summary>
    /// Прирост производства камня
    /// </summary>
    public string IncreaseOfStoneProduction { get { return (string)Language.listId["id2538"]; } }
    /// <summary>
    /// В наличии
    /// </summary>
    public string InStock { get { return (string)Language.listId["id2530"]; } }
    /// <summary>
    /// Производство ресурсов в час как бонус
    /// </summary>
    public string ProductionPerHourStatistics { get { return (string)Language.listId["id7712"]; } }
    /// <summary>
    /// VIP-статус
    /// </summary>
    public string VipStatus { get { return (string)Language.listId["id2532"]; } }
    /// <summary>
    /// Прирост производства еды
    /// </summary>
    public string IncreaseOfFoodProduction { get { return (string)Language.listId["id2541"]; } }
    /// <summary>
    /// Тип воинов
    /// </summary>
    public string TypeOfWarriors { get { return (string)Language.listId["id2542"]; } }
    /// <summary>
    /// Прирост производства металла
    /// </summary>
    public string IncreaseOfMetalProduction { get { return (string)Language.listId["id2540"]; } }
    /// <summary>
    /// Уровень
    /// </summary>
    public string Level { get { return (string)Language.listId["id2535"]; } }
}
