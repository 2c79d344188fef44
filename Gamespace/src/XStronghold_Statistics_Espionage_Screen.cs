/// <summary>
/// Supplies the captions of an espionage statistics screen as read-only strings, each fetched from
/// the shared Language.listId table with a fixed key. No getter stores its result, so every read
/// repeats the lookup and returns whatever that table holds at that moment. The class has no
/// fields, so instances are interchangeable and the properties can be read in any order.
/// </summary>
public class XStronghold_Statistics_Espionage_Screen
{
    public string RatioOfKillsLossesOfSpies
    {
        get
        {
            return Language.listId["id2732"];
        }
    }

    public string UnsuccessfulEspionages
    {
        get
        {
            return Language.listId["id2728"];
        }
    }

    public string UnsuccessfulDefensesAgainstEnemyEspionage
    {
        get
        {
            return Language.listId["id2734"];
        }
    }

    public string SuccessfulEspionages
    {
        get
        {
            return Language.listId["id2727"];
        }
    }

    public string SpiesOfEnemyKilled
    {
        get
        {
            return Language.listId["id2730"];
        }
    }

    public string TotalEspionages
    {
        get
        {
            return Language.listId["id2726"];
        }
    }

    public string SuccessfulDefensesAgainstEnemyEspionage
    {
        get
        {
            return Language.listId["id2733"];
        }
    }

    public string RatioOfSuccessfulUnsuccessfulDefensesAgainstEspionage
    {
        get
        {
            return Language.listId["id2735"];
        }
    }

    public string SpiesLost
    {
        get
        {
            return Language.listId["id2731"];
        }
    }

    public string RatioOfSuccessfulUnsuccessfulEspionages
    {
        get
        {
            return Language.listId["id2729"];
        }
    }


    /// <summary>
    /// No setup is needed, because every property reads the shared table on demand.
    /// </summary>
    public XStronghold_Statistics_Espionage_Screen()
    {
    }
}
