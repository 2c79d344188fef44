/// <summary>
/// Provides the labels of a statistics screen about resources sent, received and asked for as help,
/// each one read from Language.listId under a fixed key. Every getter repeats its lookup on each
/// access instead of caching, so the text always matches the table's current contents. With no
/// fields of its own, the class needs no setup and its properties can be read in any order.
/// </summary>
public class XStronghold_Statistics_HelpByResources_Screen
{
    /// <summary>
    /// The five resource names use their own keys here, and the looted-resources screen class looks
    /// up different keys for the same names, so changing a key in one class does not change the
    /// other's label.
    /// </summary>
    public string Food
    {
        get
        {
            return Language.listId["id2567"];
        }
    }

    public string Stone
    {
        get
        {
            return Language.listId["id2569"];
        }
    }

    public string RequestedHelpOfClan
    {
        get
        {
            return Language.listId["id2834"];
        }
    }

    public string ReceivedFromOtherPlayers
    {
        get
        {
            return Language.listId["id2566"];
        }
    }

    public string Metal
    {
        get
        {
            return Language.listId["id2571"];
        }
    }

    public string ReceivedResourseAsHelp
    {
        get
        {
            return Language.listId["id2883"];
        }
    }

    public string RatioOfRequestedProvidedHelp
    {
        get
        {
            return Language.listId["id2836"];
        }
    }

    public string SentResourcesToAllies
    {
        get
        {
            return Language.listId["id2837"];
        }
    }

    public string SentToOtherPlayers
    {
        get
        {
            return Language.listId["id2565"];
        }
    }

    public string Wood
    {
        get
        {
            return Language.listId["id2568"];
        }
    }

    public string RatioOfSentReceivedResources
    {
        get
        {
            return Language.listId["id2839"];
        }
    }

    public string SentResourseAsHelp
    {
        get
        {
            return Language.listId["id2882"];
        }
    }

    public string Silver
    {
        get
        {
            return Language.listId["id2570"];
        }
    }

    public string ReceivedResourcesFromAllies
    {
        get
        {
            return Language.listId["id2838"];
        }
    }

    public string ProvidedHelpToClan
    {
        get
        {
            return Language.listId["id2835"];
        }
    }


    public XStronghold_Statistics_HelpByResources_Screen()
    {
    }
}
