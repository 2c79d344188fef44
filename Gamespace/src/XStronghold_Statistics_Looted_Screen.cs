/// <summary>
/// Supplies the captions of a statistics screen about produced, spent and stolen resources, fetched
/// one by one from Language.listId with fixed keys. Each getter looks its key up afresh on every
/// read and keeps nothing, so the class has no state and no required call order. Several properties
/// have near-identical names but distinct keys, so the right one has to be picked by its key rather
/// than its wording.
/// </summary>
public class XStronghold_Statistics_Looted_Screen
{
    public string Food
    {
        get
        {
            return Language.listId["id2879"];
        }
    }

    public string StolenResourcesFromOtherCities
    {
        get
        {
            return Language.listId["id2887"];
        }
    }

    public string ProducedInResourceLocations
    {
        get
        {
            return Language.listId["id2892"];
        }
    }

    public string Produced
    {
        get
        {
            return Language.listId["id2889"];
        }
    }

    public string StolenFromCitiesOfOtherPlayers
    {
        get
        {
            return Language.listId["id2893"];
        }
    }

    public string Metal
    {
        get
        {
            return Language.listId["id2880"];
        }
    }

    /// <summary>
    /// Uses id2886, not the id2892 that ProducedInResourceLocations reads; the two names differ by
    /// one word and return separate entries.
    /// </summary>
    public string ProducedResourceInResourceLocations
    {
        get
        {
            return Language.listId["id2886"];
        }
    }

    public string SpentResources
    {
        get
        {
            return Language.listId["id2560"];
        }
    }

    public string ProducedResources
    {
        get
        {
            return Language.listId["id2556"];
        }
    }

    /// <summary>
    /// Win_Name reads id2912, a key above those of every other property in this class.
    /// </summary>
    public string Win_Name
    {
        get
        {
            return Language.listId["id2912"];
        }
    }

    public string StolenResourcesFromMyCity
    {
        get
        {
            return Language.listId["id2888"];
        }
    }

    public string Silver
    {
        get
        {
            return Language.listId["id2881"];
        }
    }

    public string TotalTimeSpentOnProductionInResourceLocations
    {
        get
        {
            return Language.listId["id2895"];
        }
    }

    public string Wood
    {
        get
        {
            return Language.listId["id2878"];
        }
    }

    /// <summary>
    /// StolenFromPlayersCity (id2894) and StolenFromCitiesOfOtherPlayers (id2893) are separate
    /// entries despite their similar wording.
    /// </summary>
    public string StolenFromPlayersCity
    {
        get
        {
            return Language.listId["id2894"];
        }
    }

    public string ProducedInCity
    {
        get
        {
            return Language.listId["id2885"];
        }
    }

    public string Stone
    {
        get
        {
            return Language.listId["id2877"];
        }
    }

    public string SpentTimeOnProduction
    {
        get
        {
            return Language.listId["id2896"];
        }
    }

    public string Spent
    {
        get
        {
            return Language.listId["id2890"];
        }
    }

    public string ProducedInPlayersCity
    {
        get
        {
            return Language.listId["id2891"];
        }
    }


    public XStronghold_Statistics_Looted_Screen()
    {
    }
}
