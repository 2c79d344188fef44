/*
 * Serves the embassy dialog's texts as read-only string properties. Each one looks up a fixed key
 * in Language.listId on every read. Nothing is cached and the class holds no state.
 */
using Braredex.Vikings.Server.API;

public class XEmbassy_Dialog
{
    /// <summary>
    /// Empty, so construction has no side effects.
    /// </summary>
    public XEmbassy_Dialog()
    {
    }

    public string AvailableForArmy
    {
        get
        {
            return (string)Language.listId["id822"];
        }
    }

    public string City
    {
        get
        {
            return (string)Language.listId["id2391"];
        }
    }

    public string NoReinforcements
    {
        get
        {
            return (string)Language.listId["id1795"];
        }
    }

    public string Player
    {
        get
        {
            return (string)Language.listId["id2387"];
        }
    }

    public string Warriors
    {
        get
        {
            return (string)Language.listId["id2388"];
        }
    }

    /// <summary>
    /// ForcesInReinforcements (id2395) and TotalNumberOfForcesInReinforcements (id2389) are
    /// separate entries, as are Tab_Reinforcements (id2385) and MembersOfReinforcement (id2394).
    /// </summary>
    public string ForcesInReinforcements
    {
        get
        {
            return (string)Language.listId["id2395"];
        }
    }

    public string TotalForcesReadyForOnslaught
    {
        get
        {
            return (string)Language.listId["id6248"];
        }
    }

    public string TotalNumberOfForcesInReinforcements
    {
        get
        {
            return (string)Language.listId["id2389"];
        }
    }

    public string Hero
    {
        get
        {
            return (string)Language.listId["id2392"];
        }
    }

    public string Tab_Info
    {
        get
        {
            return (string)Language.listId["id2384"];
        }
    }

    /// <summary>
    /// The two "cannot host" texts read id11551 and id11552. The _Spaces variant is its own entry,
    /// not a formatted form of this one.
    /// </summary>
    public string TownCannotHostSelectedNumberWarriors
    {
        get
        {
            return (string)Language.listId["id11551"];
        }
    }

    public string Tab_ReadyForOnslaught
    {
        get
        {
            return (string)Language.listId["id6247"];
        }
    }

    public string Power
    {
        get
        {
            return (string)Language.listId["id2386"];
        }
    }

    public string Tab_Reinforcements
    {
        get
        {
            return (string)Language.listId["id2385"];
        }
    }

    public string Connected_Win_Name
    {
        get
        {
            return (string)Language.listId["id2390"];
        }
    }

    public string TownCannotHostSelectedNumberWarriors_Spaces
    {
        get
        {
            return (string)Language.listId["id11552"];
        }
    }

    public string MembersOfReinforcement
    {
        get
        {
            return (string)Language.listId["id2394"];
        }
    }

    /// <summary>
    /// HeroIsMissing reads id216, well below the id2384 to id2395 block that most of this dialog
    /// uses.
    /// </summary>
    public string HeroIsMissing
    {
        get
        {
            return (string)Language.listId["id216"];
        }
    }
}
