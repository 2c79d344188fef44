/*
 * Exposes the localized texts for a detailed mail view as read-only properties, each of which
 * looks up a fixed key in the shared Language.listId table when read and returns the result as a
 * string. No string is stored in the instance: every read goes back to the table, so a property
 * returns whatever listId holds for its key at that moment. MedalPlace is the one exception,
 * building a JSONArray from four keys on first use and keeping it in _MedalPlace for later reads.
 * Since the only state is the shared table plus that one cached array, an instance needs no setup
 * before its properties are read.
 */
using SimpleJson;
public class XMailMoreDetailed_Dialogs
{
    /// <summary>
    /// Holds the array built by the first read of MedalPlace; it stays null until then and is never
    /// reset here, so the same instance is returned for the rest of this object's lifetime.
    /// </summary>
    private JSONArray _MedalPlace;

    public string YouAreInvitedToJoinClan
    {
        get
        {
            return (string)Language.listId["id2283"];
        }
    }

    public string WinName_VictoryInCompetition
    {
        get
        {
            return (string)Language.listId["id1848"];
        }
    }

    public string Power
    {
        get
        {
            return (string)Language.listId["id2287"];
        }
    }

    public string WinName_MessageToAllClanParticipants
    {
        get
        {
            return (string)Language.listId["id2312"];
        }
    }

    public string WinName_InvitationAccepted
    {
        get
        {
            return (string)Language.listId["id2308"];
        }
    }

    public string Position
    {
        get
        {
            return (string)Language.listId["id2303"];
        }
    }

    public JSONArray MedalPlace
    {
        get
        {
            // A non-null field means the list was already built, and returning it skips AddRange;
            // without this check every read would create and fill a new array.
            if (_MedalPlace != null) { return _MedalPlace; }
            _MedalPlace = new JSONArray();
            // Passes the four keys as one comma-separated string, in ascending order from id1851
            // to id1854; how that string is split and what is stored for each key is left to
            // Language.AddRange.
            Language.AddRange(_MedalPlace, "id1851,id1852,id1853,id1854");
            // Because this one array is kept and handed out, any item a caller adds to it or
            // removes from it is seen by every later reader of MedalPlace on this instance.
            return _MedalPlace;
        }
    }

    public string InformationAboutPlayer
    {
        get
        {
            return (string)Language.listId["id2295"];
        }
    }

    public string ParticipantsOfOnslaught
    {
        get
        {
            return (string)Language.listId["id6453"];
        }
    }

    public string Information
    {
        get
        {
            return (string)Language.listId["id221"];
        }
    }

    public string PlayerLeftYourClan
    {
        get
        {
            return (string)Language.listId["id2294"];
        }
    }

    public string LeaderOfClan
    {
        get
        {
            return (string)Language.listId["id2286"];
        }
    }

    public string PlayerLeftNewMessageOnClanWall
    {
        get
        {
            return (string)Language.listId["id2301"];
        }
    }

    public string WinName_InvitationToClan
    {
        get
        {
            return (string)Language.listId["id2282"];
        }
    }

    public string WinName_NewAchievement
    {
        get
        {
            return (string)Language.listId["id1847"];
        }
    }

    public string WinName_PlayerLeftClan
    {
        get
        {
            return (string)Language.listId["id2293"];
        }
    }

    public string YourRequestForJoiningClanBeenRejected
    {
        get
        {
            return (string)Language.listId["id2290"];
        }
    }

    public string WinName_RequestDenied
    {
        get
        {
            return (string)Language.listId["id2289"];
        }
    }

    public string WinName_YourPositionInClanBeenChanged
    {
        get
        {
            return (string)Language.listId["id2306"];
        }
    }

    public string Participants
    {
        get
        {
            return (string)Language.listId["id2288"];
        }
    }

    public string WinName_NewPostOnClanWall
    {
        get
        {
            return (string)Language.listId["id2300"];
        }
    }

    public string PlayerSentYouGift
    {
        get
        {
            return (string)Language.listId["id721"];
        }
    }

    public string PlayerSentMessageToAllClanParticipants
    {
        get
        {
            return (string)Language.listId["id2313"];
        }
    }

    public string YouLeftClan
    {
        get
        {
            return (string)Language.listId["id2292"];
        }
    }

    public string YourArmyNotEnoughToHarvestGold
    {
        get
        {
            return (string)Language.listId["id7839"];
        }
    }

    public string Reward
    {
        get
        {
            return (string)Language.listId["id6446"];
        }
    }

    public string WinName_ChosenNewLeaderOfClan
    {
        get
        {
            return (string)Language.listId["id2298"];
        }
    }

    /// <summary>
    /// Key id1849 is returned unchanged, so the N parts of the name are not filled in here; the
    /// caller has to substitute the points and the competition into the returned text.
    /// </summary>
    public string YouEarnedNPointsInDailyCompetitionNAndGetReward
    {
        get
        {
            return (string)Language.listId["id1849"];
        }
    }

    /// <summary>
    /// Same as the property above but with key id1850; the place and the competition are not
    /// substituted here either.
    /// </summary>
    public string YouTookNPlaceInDailyCompetitionNAndGetReward
    {
        get
        {
            return (string)Language.listId["id1850"];
        }
    }

    public string WinName_YouLeftClan
    {
        get
        {
            return (string)Language.listId["id2291"];
        }
    }

    public string WinName_YouReceivedGift
    {
        get
        {
            return (string)Language.listId["id2304"];
        }
    }

    public string WinName_InvitationBeenDenied
    {
        get
        {
            return (string)Language.listId["id2310"];
        }
    }

    /// <summary>
    /// Key id220 is returned as stored, with the N left for the caller to fill; PlayerSentYouGift
    /// reads a different key, id721.
    /// </summary>
    public string JarlNSentYouGift
    {
        get
        {
            return (string)Language.listId["id220"];
        }
    }

    public string ReputeProperties
    {
        get
        {
            return (string)Language.listId["id6445"];
        }
    }

    public string InformationAboutClan
    {
        get
        {
            return (string)Language.listId["id2285"];
        }
    }

    public string WinName_SystemMessage
    {
        get
        {
            return (string)Language.listId["id2281"];
        }
    }

    public string PlayerJoinedYourClan
    {
        get
        {
            return (string)Language.listId["id2297"];
        }
    }

    public string WinName_PlayerJoinedClan
    {
        get
        {
            return (string)Language.listId["id2296"];
        }
    }

    public string PlayerBeenChosenNewLeaderOfYourClan
    {
        get
        {
            return (string)Language.listId["id2299"];
        }
    }

    public string PlayerAcceptedInvitationToJoinYourClan
    {
        get
        {
            return (string)Language.listId["id2309"];
        }
    }

    public string YouAreAlreadyInThisClan
    {
        get
        {
            return (string)Language.listId["id6011"];
        }
    }

    public string Levy
    {
        get
        {
            return (string)Language.listId["id6447"];
        }
    }

    public string PlayerDeniedInvitationToJoinYourClan
    {
        get
        {
            return (string)Language.listId["id2311"];
        }
    }

    public string YourPositionInClanBeenChanged
    {
        get
        {
            return (string)Language.listId["id2307"];
        }
    }
}
