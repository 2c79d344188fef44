/// <summary>
/// Supplies the captions of a power statistics screen, each property fetching its text from
/// Language.listId by a fixed key on every read, with no caching and no state.
/// </summary>
public class XStronghold_Statistics_Power_Screen
{
    public string Hero
    {
        get
        {
            return Language.listId["id2576"];
        }
    }

    public string Researches
    {
        get
        {
            return Language.listId["id2573"];
        }
    }

    /// <summary>
    /// Quests reads id222, a key far from the id2572 to id2576 group the other captions use.
    /// </summary>
    public string Quests
    {
        get
        {
            return Language.listId["id222"];
        }
    }

    public string Forces
    {
        get
        {
            return Language.listId["id2574"];
        }
    }

    public string Buildings
    {
        get
        {
            return Language.listId["id2575"];
        }
    }

    public string TotalPower
    {
        get
        {
            return Language.listId["id2572"];
        }
    }


    public XStronghold_Statistics_Power_Screen()
    {
    }
}
