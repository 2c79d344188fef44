/*
 * Serves the Facebook-linking dialog's texts as read-only string properties. Each reads a fixed
 * key from Language.listId on every access, with no caching or state.
 */
using Braredex.Vikings.Server.API;

public class XFB_Connect_Dialog
{
    public XFB_Connect_Dialog()
    {
    }

    public string ServiceLinked
    {
        get
        {
            return (string)Language.listId["id1718"];
        }
    }

    public string LinkYourGameProfileToFacebookConnectServiceAndYouWillBeAbleToControlItFromAnyDeviceWithoutLosingPreviouslyAchievedProgress
    {
        get
        {
            return (string)Language.listId["id1715"];
        }
    }

    /// <summary>
    /// Win_ChangeName (id11956) and Win_Name (id1713) are separate entries. The "change" caption is
    /// not derived from the plain one.
    /// </summary>
    public string Win_ChangeName
    {
        get
        {
            return (string)Language.listId["id11956"];
        }
    }

    public string NotLinked
    {
        get
        {
            return (string)Language.listId["id1714"];
        }
    }

    public string ActivatedFollowingFacebookAccount
    {
        get
        {
            return (string)Language.listId["id1719"];
        }
    }

    public string PlayerRewardText
    {
        get
        {
            return (string)Language.listId["id6343"];
        }
    }

    public string ForLinkingToFacebookConnectYouWillGetSpecialReward
    {
        get
        {
            return (string)Language.listId["id1716"];
        }
    }

    public string Win_Name
    {
        get
        {
            return (string)Language.listId["id1713"];
        }
    }

    /// <summary>
    /// SuccessfulActivateFBConnect (id6342) and PlayerRewardText (id6343) come from a different key
    /// range than the id1713 to id1719 block.
    /// </summary>
    public string SuccessfulActivateFBConnect
    {
        get
        {
            return (string)Language.listId["id6342"];
        }
    }
}
