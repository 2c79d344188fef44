/// <summary>
/// Supplies the captions of a rating statistics screen; every getter looks up its fixed key in
/// Language.listId each time it is read and stores nothing, so the class needs no setup.
/// </summary>
public class XStronghold_Statistics_Rating_Screen
{
    public string SuccessfullyAttackedCities
    {
        get
        {
            return Language.listId["id2908"];
        }
    }

    public string CollectedResources
    {
        get
        {
            return Language.listId["id2909"];
        }
    }

    public string Power
    {
        get
        {
            return Language.listId["id2905"];
        }
    }

    public string DestroyedForces
    {
        get
        {
            return Language.listId["id2906"];
        }
    }

    public string RatioOfKillsLossesOfWarriors
    {
        get
        {
            return Language.listId["id2907"];
        }
    }


    public XStronghold_Statistics_Rating_Screen()
    {
    }
}
