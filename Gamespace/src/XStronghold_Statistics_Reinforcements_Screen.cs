/// <summary>
/// Supplies the captions of a reinforcement statistics screen, each property reading its text from
/// Language.listId by a fixed key. Lookups happen on every read and nothing is stored, so the
/// strings reflect the table's current contents and no state is shared between properties or
/// instances.
/// </summary>
public class XStronghold_Statistics_Reinforcements_Screen
{
    public string BattlesOfYourReinforcements
    {
        get
        {
            return Language.listId["id2830"];
        }
    }

    public string SentReinforcements
    {
        get
        {
            return Language.listId["id2828"];
        }
    }

    public string KilledEnemyForcesByYourReinforcements
    {
        get
        {
            return Language.listId["id2826"];
        }
    }

    public string LostForcesInReinforcements
    {
        get
        {
            return Language.listId["id2825"];
        }
    }

    public string RatioOfWinsDefeatsOfYourReinforcements
    {
        get
        {
            return Language.listId["id2833"];
        }
    }

    public string WinsOfYourReinforcements
    {
        get
        {
            return Language.listId["id2831"];
        }
    }

    public string DefeatsOfYourReinforcements
    {
        get
        {
            return Language.listId["id2832"];
        }
    }

    public string ReceivedReinforcements
    {
        get
        {
            return Language.listId["id2829"];
        }
    }

    /// <summary>
    /// Distinct from RatioOfWinsDefeatsOfYourReinforcements above, which reads id2833 rather than
    /// id2827.
    /// </summary>
    public string RatioOfKillsLossesInReinforcements
    {
        get
        {
            return Language.listId["id2827"];
        }
    }


    public XStronghold_Statistics_Reinforcements_Screen()
    {
    }
}
