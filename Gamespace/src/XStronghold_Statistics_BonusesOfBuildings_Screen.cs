/// <summary>
/// Статистика бонусов / зданий
/// </summary>
public class XStronghold_Statistics_BonusesOfBuildings_Screen
{
    /// <summary>
    /// Защита от атак
    /// </summary>
    public string ProtectionAgainstAttacks { get { return (string)Language.listId["id2681"]; } }
    /// <summary>
    /// Вместимость отрядов
    /// </summary>
    public string CapacityOfForces { get { return (string)Language.listId["id2549"]; } }
    /// <summary>
    /// Статистика караванов
    /// </summary>
    public string CaravanStatistics { get { return (string)Language.listId["id7716"]; } }
    /// <summary>
    /// Атака войск
    /// </summary>
    public string AttackOfForces { get { return (string)Language.listId["id2548"]; } }
    /// <summary>
    /// Дополнительная информация по атаке
    /// </summary>
    public string AdditionalInformationAboutAttack { get { return (string)Language.listId["id2682"]; } }
    /// <summary>
    /// Cache for the convoy block; it stays null until the getter first runs, then holds the same
    /// array for the life of this instance.
    /// </summary>
    SimpleJson.JSONArray _Statistics_ConvoysBlock;
    public SimpleJson.JSONArray Statistics_ConvoysBlock
    {
        get
        {
            // A non-null cache means the array was already built, so later reads skip the rebuild
            // and return that same object, along with any changes a caller made to it.
            if (_Statistics_ConvoysBlock != null)
                return _Statistics_ConvoysBlock;
            // The field is assigned before filling, so the array is cached even if AddRange adds
            // nothing to it.
            _Statistics_ConvoysBlock = new SimpleJson.JSONArray();
            // Hands the array and one string of four comma-separated ids to Language.AddRange;
            // what each id contributes is decided there.
            Language.AddRange(_Statistics_ConvoysBlock, "id8246,id8247,id8248,id8249");
            return _Statistics_ConvoysBlock;
        }
    }
    /// <summary>
    /// Скорость обучения воинов
    /// </summary>
    public string SpeedOfTrainingWarriors { get { return (string)Language.listId["id2550"]; } }
    /// <summary>
    /// Скорость походов
    /// </summary>
    public string SpeedOfMarches { get { return (string)Language.listId["id2552"]; } }
    /// <summary>
    /// Защита города
    /// </summary>
    public string DefenceOfCity { get { return (string)Language.listId["id2547"]; } }
    /// <summary>
    /// Cache for the military block, built lazily the same way as the convoy block with its own
    /// field.
    /// </summary>
    SimpleJson.JSONArray _Statistic_MilitaryBlock;
    public SimpleJson.JSONArray Statistic_MilitaryBlock
    {
        get
        {
            if (_Statistic_MilitaryBlock != null)
                return _Statistic_MilitaryBlock;
            _Statistic_MilitaryBlock = new SimpleJson.JSONArray();
            // Nine ids in one string, id8237 through id8245 in order.
            Language.AddRange(_Statistic_MilitaryBlock, "id8237,id8238,id8239,id8240,id8241,id8242,id8243,id8244,id8245");
            return _Statistic_MilitaryBlock;
        }
    }
    /// <summary>
    /// Cache for the common block, built the same lazy way and independent of the other two blocks.
    /// </summary>
    SimpleJson.JSONArray _Statistic_CommonBlock;
    public SimpleJson.JSONArray Statistic_CommonBlock
    {
        get
        {
            if (_Statistic_CommonBlock != null)
                return _Statistic_CommonBlock;
            _Statistic_CommonBlock = new SimpleJson.JSONArray();
            // Six ids: four consecutive ones from id8250, then id11364 and id11365.
            Language.AddRange(_Statistic_CommonBlock, "id8250,id8251,id8252,id8253,id11364,id11365");
            return _Statistic_CommonBlock;
        }
    }
    /// <summary>
    /// Скорость улучшения исследований
    /// </summary>
    public string SpeedOfResearchesImprovement { get { return (string)Language.listId["id2551"]; } }
}
