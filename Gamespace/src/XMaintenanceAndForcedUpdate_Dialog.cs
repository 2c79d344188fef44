/// <summary>
/// Supplies the texts for the maintenance and forced-update dialogs, each property reading a fixed
/// key from Language.listId on every access and returning it as a string without caching. The class
/// has no fields, so an instance carries no state of its own; the six TextOfTechnicalWorksPart
/// properties together cover the keys id6329 to id6334.
/// </summary>
public class XMaintenanceAndForcedUpdate_Dialog
{
    public string ServersAreOnPlannedTechnicalWorksAfterWhichYouCanReturnToFascinatingWorldOfBattlesAndClanConfrontation
    {
        get
        {
            return (string)Language.listId["id4977"];
        }
    }

    public string MaintenanceOfServers
    {
        get
        {
            return (string)Language.listId["id4976"];
        }
    }

    public string OccurredErrorWhileCommunicatingWithServerPleaseRestartApplication
    {
        get
        {
            return (string)Language.listId["id5323"];
        }
    }

    /// <summary>
    /// Part numbers map to consecutive keys as id(6328 + n): Part6 reads id6334 and Part1 reads
    /// id6329. The parts are declared out of order, so follow that mapping, not their position in
    /// the file, when adding or renumbering a part.
    /// </summary>
    public string TextOfTechnicalWorksPart6
    {
        get
        {
            return (string)Language.listId["id6334"];
        }
    }

    public string TextOfTechnicalWorksPart5
    {
        get
        {
            return (string)Language.listId["id6333"];
        }
    }

    public string PleaseTryToEnterGameInAFewMinutes
    {
        get
        {
            return (string)Language.listId["id4978"];
        }
    }

    public string UpdateOfGame
    {
        get
        {
            return (string)Language.listId["id4979"];
        }
    }

    public string GameUpdateIsAvailable
    {
        get
        {
            return (string)Language.listId["id4980"];
        }
    }

    public string RestartApplication
    {
        get
        {
            return (string)Language.listId["id5322"];
        }
    }

    public string TextOfTechnicalWorksPart3
    {
        get
        {
            return (string)Language.listId["id6331"];
        }
    }

    public string TextOfTechnicalWorksPart1
    {
        get
        {
            return (string)Language.listId["id6329"];
        }
    }

    /// <summary>
    /// Keys id6335 to id6337 form one consecutive run for the version prompts, as id4976 to id4981
    /// do for the older maintenance and update texts.
    /// </summary>
    public string NewGameVersionIsAvailable
    {
        get
        {
            return (string)Language.listId["id6335"];
        }
    }

    public string ToContinueYouNeedToUpdateApplicationToLatestVersion
    {
        get
        {
            return (string)Language.listId["id6337"];
        }
    }

    public string GodsRemindedUsAboutThemByBringingChangesInLifeOfFreeManyJarlsAlreadyImbuedChangesAndUseGiftsOfGodsHurryRefreshGameAndEnjoyInnovations
    {
        get
        {
            return (string)Language.listId["id4981"];
        }
    }

    public string WantToUpdateApplicationToLatestVersionNow
    {
        get
        {
            return (string)Language.listId["id6336"];
        }
    }

    public string TechnicalWorks
    {
        get
        {
            return (string)Language.listId["id6328"];
        }
    }

    public string TextOfTechnicalWorksPart2
    {
        get
        {
            return (string)Language.listId["id6330"];
        }
    }

    public string TextOfTechnicalWorksPart4
    {
        get
        {
            return (string)Language.listId["id6332"];
        }
    }
}
