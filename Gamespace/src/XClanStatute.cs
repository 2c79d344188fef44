/// <summary>
/// Exposes texts for a clan statute editor as read-only properties, each doing a fresh
/// Language.listId lookup with one fixed key and keeping no state. Most keys fall in id12623 to
/// id12639; SaveChangesContent_SureContinue (id12668) and
/// AreYouSureWantConstructStrongholdSelectedPlace (id4213) sit outside that run. Nothing here
/// checks lengths or counts; such members only select a text.
/// </summary>
public class XClanStatute
{
    public string EnterNamePartAndContent
    {
        get
        {
            return Language.listId["id12625"];
        }
    }

    public string SaveChangesContent_SureContinue
    {
        get
        {
            return Language.listId["id12668"];
        }
    }

    public string EnterPartName
    {
        get
        {
            return Language.listId["id12623"];
        }
    }

    public string AreYouSureWantConstructStrongholdSelectedPlace
    {
        get
        {
            return Language.listId["id4213"];
        }
    }

    public string ClanStatuteNotComplete
    {
        get
        {
            return Language.listId["id12637"];
        }
    }

    public string YouCanAddPart
    {
        get
        {
            return Language.listId["id12633"];
        }
    }

    public string addPart
    {
        get
        {
            return Language.listId["id12634"];
        }
    }

    public string MaxSymbolsContent
    {
        get
        {
            return Language.listId["id12630"];
        }
    }

    public string MaxSymbolsName
    {
        get
        {
            return Language.listId["id12628"];
        }
    }

    public string partContent
    {
        get
        {
            return Language.listId["id12629"];
        }
    }

    public string PartName
    {
        get
        {
            return Language.listId["id12627"];
        }
    }

    public string SaveChangesContent
    {
        get
        {
            return Language.listId["id12631"];
        }
    }

    public string partStatute
    {
        get
        {
            return Language.listId["id12626"];
        }
    }

    public string ReadCanOnlyClanMember
    {
        get
        {
            return Language.listId["id12632"];
        }
    }

    public string helpText
    {
        get
        {
            return Language.listId["id12638"];
        }
    }

    public string EnterPartContent
    {
        get
        {
            return Language.listId["id12624"];
        }
    }

    public string DescriptionText
    {
        get
        {
            return Language.listId["id12639"];
        }
    }

    public string YouCannotRestorePart
    {
        get
        {
            return Language.listId["id12636"];
        }
    }

    public string CreateMaxNumberPart
    {
        get
        {
            return Language.listId["id12635"];
        }
    }
}
