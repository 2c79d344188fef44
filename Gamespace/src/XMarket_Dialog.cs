/// <summary>
/// Provides the market dialog's texts, mainly for sending resources to clan members, by reading a
/// fixed key from Language.listId on each property access and returning it as a string; nothing is
/// cached and the class keeps no state.
/// </summary>
public class XMarket_Dialog
{
    public string TotalSelected
    {
        get
        {
            return (string)Language.listId["id1190"];
        }
    }

    public string ForChosenCriteriaNotFoundAnyClanMember
    {
        get
        {
            return (string)Language.listId["id2917"];
        }
    }

    public string Tab_ResoursesHelp
    {
        get
        {
            return (string)Language.listId["id1184"];
        }
    }

    public string Player
    {
        get
        {
            return (string)Language.listId["id2402"];
        }
    }

    public string ImproveMarketToSendMoreResources
    {
        get
        {
            return (string)Language.listId["id1193"];
        }
    }

    /// <summary>
    /// Key id2401 sits next to id2400 (HelpClanParticipants) and id2402 (Player), apart from the
    /// id1183 to id1193 run used by the tab and sending texts.
    /// </summary>
    public string TransferOfResourcesIsOnlyBetweenOneClanParticipantsCurrentlyYouArentInClanButYouCanCreateYourOwnOrJoinExisting
    {
        get
        {
            return (string)Language.listId["id2401"];
        }
    }

    public string NoClanMemberFound
    {
        get
        {
            return (string)Language.listId["id7723"];
        }
    }

    public string ToSend
    {
        get
        {
            return (string)Language.listId["id1192"];
        }
    }

    public string ReachedMaxNumberOfTradingCaravansSentAtTheSameTime
    {
        get
        {
            return (string)Language.listId["id2816"];
        }
    }

    public string Tab_Info
    {
        get
        {
            return (string)Language.listId["id1183"];
        }
    }

    public string MarchTime
    {
        get
        {
            return (string)Language.listId["id1189"];
        }
    }

    public string YouSendResourcesToPlayer
    {
        get
        {
            return (string)Language.listId["id1188"];
        }
    }

    public string HelpClanParticipants
    {
        get
        {
            return (string)Language.listId["id2400"];
        }
    }

    /// <summary>
    /// The text comes entirely from key id1191; this property computes and checks no number, so
    /// what is shown depends only on the stored string.
    /// </summary>
    public string Tax30
    {
        get
        {
            return (string)Language.listId["id1191"];
        }
    }
}
