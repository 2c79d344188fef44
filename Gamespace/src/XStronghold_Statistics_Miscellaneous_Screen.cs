/// <summary>
/// Provides the labels of a miscellaneous statistics screen, each read from Language.listId under a
/// fixed key. The getters hold no cache, so each access performs a new lookup and returns the
/// table's current text. Keys come from a few separate numeric groups, but all are resolved in
/// exactly the same way, so no property depends on another or on call order.
/// </summary>
public class XStronghold_Statistics_Miscellaneous_Screen
{
    public string AmountItemsStatistics
    {
        get
        {
            return Language.listId["id7710"];
        }
    }

    /// <summary>
    /// ImprovementsOfConstructedBuildings (id2904) and ImprovementsOfLearnedResearches (id2903) are
    /// neighbouring but distinct keys.
    /// </summary>
    public string ImprovementsOfConstructedBuildings
    {
        get
        {
            return Language.listId["id2904"];
        }
    }

    public string MaxPower
    {
        get
        {
            return Language.listId["id2900"];
        }
    }

    public string ItemStatistics
    {
        get
        {
            return Language.listId["id7733"];
        }
    }

    public string FleetnessStats
    {
        get
        {
            return Language.listId["id7717"];
        }
    }

    public string UnsuccessfulDefencesOfYourCity
    {
        get
        {
            return Language.listId["id2902"];
        }
    }

    public string TimeInGame
    {
        get
        {
            return Language.listId["id2899"];
        }
    }

    public string BoostStatistics
    {
        get
        {
            return Language.listId["id7746"];
        }
    }

    public string SuccessfulAttacksOnOtherCities
    {
        get
        {
            return Language.listId["id2901"];
        }
    }

    public string HeroSkillsStatistics
    {
        get
        {
            return Language.listId["id7731"];
        }
    }

    public string KnowledgeStatistics
    {
        get
        {
            return Language.listId["id7732"];
        }
    }

    public string AmountMaterialsStatistics
    {
        get
        {
            return Language.listId["id7711"];
        }
    }

    public string TitleStatistics
    {
        get
        {
            return Language.listId["id7729"];
        }
    }

    public string ImprovementsOfLearnedResearches
    {
        get
        {
            return Language.listId["id2903"];
        }
    }

    public string TrainingSpeedStats
    {
        get
        {
            return Language.listId["id7718"];
        }
    }

    public string AmountOpenHeroSkillsStatistics
    {
        get
        {
            return Language.listId["id7713"];
        }
    }

    /// <summary>
    /// Reads id11353, far above the other keys here; like them it is looked up only when read, so
    /// nothing about it is checked when the object is created.
    /// </summary>
    public string AmountGemStatistics
    {
        get
        {
            return Language.listId["id11353"];
        }
    }

    public string VIPStatistics
    {
        get
        {
            return Language.listId["id7730"];
        }
    }


    /// <summary>
    /// The empty constructor does no work; every label is fetched at read time.
    /// </summary>
    public XStronghold_Statistics_Miscellaneous_Screen()
    {
    }
}
