/// <summary>
/// Groups of statistics; Undefined and Other do not form full categories of the statistics table.
/// </summary>
public enum StatisticCategoryType
{
    Undefined, //not valid type

    Resources,
    Military,
    Bonuses,

    Other, // not full categories for statistics table panel
}
