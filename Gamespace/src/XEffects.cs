/*
 * Returns effect label text by indexing Language.listId with one fixed key per property and
 * casting the value to string. The class declares no fields, so every instance behaves the same
 * and constructing one performs no lookup.
 */
using Braredex.Vikings.Server.API;

/// <summary>
/// Eight effect labels whose keys run from id4494 through id4501, in the order they are declared.
/// Every read goes back to Language.listId.
/// </summary>
public class XEffects
{
    public XEffects()
    {
    }

    /// <summary>
    /// Each getter touches only its own key, so any label can be read whether or not the other
    /// seven keys are present in the table.
    /// </summary>
    public string FoodProduction
    {
        get
        {
            return (string)Language.listId["id4494"];
        }
    }

    public string LimitTroopsTraining
    {
        get
        {
            return (string)Language.listId["id4495"];
        }
    }

    public string ProductionAllResources
    {
        get
        {
            return (string)Language.listId["id4496"];
        }
    }

    public string ReducingCostStudyingKnowledge
    {
        get
        {
            return (string)Language.listId["id4497"];
        }
    }

    public string SilverProduction
    {
        get
        {
            return (string)Language.listId["id4498"];
        }
    }

    public string SpeedStudyKnowledge
    {
        get
        {
            return (string)Language.listId["id4499"];
        }
    }

    public string SpeedTraining
    {
        get
        {
            return (string)Language.listId["id4500"];
        }
    }

    public string SpeedConstruction
    {
        get
        {
            return (string)Language.listId["id4501"];
        }
    }
}
