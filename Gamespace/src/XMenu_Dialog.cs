/// <summary>
/// Serves the labels of the main menu entries, each property fetching a fixed key from
/// Language.listId whenever it is read and returning it as a string. No value is kept between
/// reads, so a label reflects what the table holds at the time it is read, and the class has no
/// fields and needs no setup order. Most keys fall between id964 and id1042, with the account,
/// workshop and promo code entries using keys above id11000.
/// </summary>
public class XMenu_Dialog
{
    public string HowToPlay
    {
        get
        {
            return (string)Language.listId["id1034"];
        }
    }

    public string News
    {
        get
        {
            return (string)Language.listId["id965"];
        }
    }

    public string Rating
    {
        get
        {
            return (string)Language.listId["id971"];
        }
    }

    /// <summary>
    /// AboutGame and Help use the adjacent keys id2413 and id2414, apart from the main run of menu
    /// keys.
    /// </summary>
    public string AboutGame
    {
        get
        {
            return (string)Language.listId["id2413"];
        }
    }

    public string Search
    {
        get
        {
            return (string)Language.listId["id1042"];
        }
    }

    public string Movement
    {
        get
        {
            return (string)Language.listId["id1035"];
        }
    }

    public string Navigation
    {
        get
        {
            return (string)Language.listId["id972"];
        }
    }

    public string FAQ
    {
        get
        {
            return (string)Language.listId["id976"];
        }
    }

    public string RateTheGame
    {
        get
        {
            return (string)Language.listId["id1039"];
        }
    }

    public string Settings
    {
        get
        {
            return (string)Language.listId["id967"];
        }
    }

    public string ChangeTownName
    {
        get
        {
            return (string)Language.listId["id973"];
        }
    }

    /// <summary>
    /// The label comes from key id1038; this property only returns that string and performs no
    /// connection of its own.
    /// </summary>
    public string FBConnect
    {
        get
        {
            return (string)Language.listId["id1038"];
        }
    }

    public string Research
    {
        get
        {
            return (string)Language.listId["id969"];
        }
    }

    public string Craft
    {
        get
        {
            return (string)Language.listId["id964"];
        }
    }

    public string Tasks
    {
        get
        {
            return (string)Language.listId["id1036"];
        }
    }

    /// <summary>
    /// Account (id11514), Workshop (id11487) and PromoCodes (id11664) are the only entries with
    /// five-digit keys, so check this range separately when making sure a language table covers the
    /// whole menu.
    /// </summary>
    public string Account
    {
        get
        {
            return (string)Language.listId["id11514"];
        }
    }

    public string Marches
    {
        get
        {
            return (string)Language.listId["id968"];
        }
    }

    public string Bookmarks
    {
        get
        {
            return (string)Language.listId["id974"];
        }
    }

    public string Blacklist
    {
        get
        {
            return (string)Language.listId["id1037"];
        }
    }

    public string Roulette
    {
        get
        {
            return (string)Language.listId["id966"];
        }
    }

    public string PromoCodes
    {
        get
        {
            return (string)Language.listId["id11664"];
        }
    }

    public string Hero
    {
        get
        {
            return (string)Language.listId["id1041"];
        }
    }

    public string PlayerProfile
    {
        get
        {
            return (string)Language.listId["id1040"];
        }
    }

    public string ChangePlayerName
    {
        get
        {
            return (string)Language.listId["id975"];
        }
    }

    public string Help
    {
        get
        {
            return (string)Language.listId["id2414"];
        }
    }

    public string Workshop
    {
        get
        {
            return (string)Language.listId["id11487"];
        }
    }
}
