/*
 * Serves the texts of the game-account linking and restore dialog as read-only string properties.
 * Each getter looks up one fixed key in the shared Language.listId table every time it is read.
 * Nothing is cached and no other state is kept, so the order of reads does not matter. Related
 * texts, such as the authorization-failure messages or the restore captions, are separate
 * properties with their own keys, so each must be edited in the table on its own.
 */
using Braredex.Vikings.Server.API;

public class XGameAccountConnection_Dialog
{
    public XGameAccountConnection_Dialog()
    {
    }

    /// <summary>
    /// The authorization-failure texts use six keys: AuthorizationFailed id11498, _Text id11499,
    /// _ErrorCode id11500, _WrongInfo id11515, _ServiceUnavailable id11542 and this one id11543. No
    /// getter combines them; callers pick each one.
    /// </summary>
    public string AuthorizationFailed_AccountDetailsNotFound
    {
        get
        {
            return (string)Language.listId["id11543"];
        }
    }

    public string GameAccountFound_Info
    {
        get
        {
            return (string)Language.listId["id11518"];
        }
    }

    /// <summary>
    /// The _qtn variant (id11541) and the plain YoursGameProgressWasntSavedAndWillBeLost (id11513)
    /// are separate entries, not one text with a suffix added.
    /// </summary>
    public string YoursGameProgressWasntSavedAndWillBeLost_qtn
    {
        get
        {
            return (string)Language.listId["id11541"];
        }
    }

    public string GameAccountFound_Caption
    {
        get
        {
            return (string)Language.listId["id11516"];
        }
    }

    /// <summary>
    /// RestoreSaveCaption (id11504), RestoreSave_Text (id11505) and RestoreSave_Question (id11506)
    /// use consecutive keys. The RestoreCaption group uses id11533 to id11535.
    /// </summary>
    public string RestoreSave_Text
    {
        get
        {
            return (string)Language.listId["id11505"];
        }
    }

    public string HelpSaveLoadPlayer_Text
    {
        get
        {
            return (string)Language.listId["id11625"];
        }
    }

    public string GameAccountFound_Warning
    {
        get
        {
            return (string)Language.listId["id11536"];
        }
    }

    /// <summary>
    /// PalacesLevel_1 (id826), PalacesLevel_2 (id827) and PalacesLevel (id11520) read three
    /// unrelated entries. The suffix numbers do not index into anything here.
    /// </summary>
    public string PalacesLevel_1
    {
        get
        {
            return (string)Language.listId["id826"];
        }
    }

    public string AuthorizationFailed_ErrorCode
    {
        get
        {
            return (string)Language.listId["id11500"];
        }
    }

    public string StartOfTheGame
    {
        get
        {
            return (string)Language.listId["id11522"];
        }
    }

    public string RestoreCaption_Text
    {
        get
        {
            return (string)Language.listId["id11534"];
        }
    }

    /// <summary>
    /// LinkUnlink_AccountLinked (id11531) and LinkUnlink_AccountUnlinked (id11532) sit next to the
    /// caption (id11526) and the text (id11527) but are separate lookups.
    /// </summary>
    public string LinkUnlink_AccountLinked
    {
        get
        {
            return (string)Language.listId["id11531"];
        }
    }

    public string AuthorizationFailed_ServiceUnavailable
    {
        get
        {
            return (string)Language.listId["id11542"];
        }
    }

    public string YoursGameProgressWasntSavedAndWillBeLost
    {
        get
        {
            return (string)Language.listId["id11513"];
        }
    }

    public string LinkUnlink_Captoin
    {
        get
        {
            return (string)Language.listId["id11526"];
        }
    }

    public string HelpWhatNeedPlayerMemory_Text
    {
        get
        {
            return (string)Language.listId["id11626"];
        }
    }

    public string LinkUnlink_AccountUnlinked
    {
        get
        {
            return (string)Language.listId["id11532"];
        }
    }

    public string LinkUnlink_Text
    {
        get
        {
            return (string)Language.listId["id11527"];
        }
    }

    /// <summary>
    /// The GameAccountFound group spans id11516 to id11539: _Caption id11516, _Text id11517, _Info
    /// id11518, _RestoreProgress id11524, _Text1 id11525, _Warning id11536, _AccountLinkedToGame
    /// id11537, _ReplaceAccount id11538 and _CurrentGameInfo id11539.
    /// </summary>
    public string GameAccountFound_Text
    {
        get
        {
            return (string)Language.listId["id11517"];
        }
    }

    public string PalacesLevel
    {
        get
        {
            return (string)Language.listId["id11520"];
        }
    }

    public string Kingdom
    {
        get
        {
            return (string)Language.listId["id11521"];
        }
    }

    public string GameAccountFound_RestoreProgress
    {
        get
        {
            return (string)Language.listId["id11524"];
        }
    }

    public string RestoreCaption_RestoreGameProgress
    {
        get
        {
            return (string)Language.listId["id11535"];
        }
    }

    public string AuthorizationFailed_Text
    {
        get
        {
            return (string)Language.listId["id11499"];
        }
    }

    public string Influence
    {
        get
        {
            return (string)Language.listId["id11519"];
        }
    }

    public string AuthorizationFailed
    {
        get
        {
            return (string)Language.listId["id11498"];
        }
    }

    /// <summary>
    /// LinkBtn (id11590), LinkCurrentAccountBtn (id11589) and UnlinkBtn (id11591) are three
    /// adjacent keys, read independently.
    /// </summary>
    public string LinkBtn
    {
        get
        {
            return (string)Language.listId["id11590"];
        }
    }

    public string LinkCurrentAccountBtn
    {
        get
        {
            return (string)Language.listId["id11589"];
        }
    }

    public string PalacesLevel_2
    {
        get
        {
            return (string)Language.listId["id827"];
        }
    }

    public string GameAccountFound_CurrentGameInfo
    {
        get
        {
            return (string)Language.listId["id11539"];
        }
    }

    public string GameAccountFound_AccountLinkedToGame
    {
        get
        {
            return (string)Language.listId["id11537"];
        }
    }

    public string GameAccountFound_ReplaceAccount
    {
        get
        {
            return (string)Language.listId["id11538"];
        }
    }

    public string YouTryingRestoreTheSameAccount
    {
        get
        {
            return (string)Language.listId["id11544"];
        }
    }

    public string GameAccountFound_Text1
    {
        get
        {
            return (string)Language.listId["id11525"];
        }
    }

    public string AuthorizationFailed_WrongInfo
    {
        get
        {
            return (string)Language.listId["id11515"];
        }
    }

    public string LinkingDate
    {
        get
        {
            return (string)Language.listId["id11523"];
        }
    }

    /// <summary>
    /// YouCanRestoreYourGameProgress (id11496) and YourGameAccountHasBeenLinked (id11495) are the
    /// lowest keys in this class.
    /// </summary>
    public string YouCanRestoreYourGameProgress
    {
        get
        {
            return (string)Language.listId["id11496"];
        }
    }

    public string YourGameAccountHasBeenLinked
    {
        get
        {
            return (string)Language.listId["id11495"];
        }
    }

    public string UnlinkBtn
    {
        get
        {
            return (string)Language.listId["id11591"];
        }
    }

    public string RestoreCaption
    {
        get
        {
            return (string)Language.listId["id11533"];
        }
    }

    public string RestoreSaveCaption
    {
        get
        {
            return (string)Language.listId["id11504"];
        }
    }

    /// <summary>
    /// RestoreSave_Question reads id11506, the last of the three consecutive RestoreSave keys.
    /// </summary>
    public string RestoreSave_Question
    {
        get
        {
            return (string)Language.listId["id11506"];
        }
    }
}
