/// <summary>
/// Holds the clan store dialog's texts as read-only properties, each resolving one fixed key
/// through Language.listId on every read, with no caching or other state. Most keys lie in id5836
/// to id5861; Added (id12587), Purchased (id12588) and YetWasntMadeAnyPurchase (id6291) fall
/// outside that run.
/// </summary>
public class XClanStore_Dialog
{
    public string ItemAddedToStore
    {
        get
        {
            return Language.listId["id5853"];
        }
    }

    public string ItemPurchasedFromStore
    {
        get
        {
            return Language.listId["id5854"];
        }
    }

    /// <summary>
    /// Returns only a label text from id5855; no date value is read or formatted here.
    /// </summary>
    public string Date
    {
        get
        {
            return Language.listId["id5855"];
        }
    }

    public string YouCanGetProwessPointsByCompletingClanTasksAndByHelpingYourFellowClansmen
    {
        get
        {
            return Language.listId["id5861"];
        }
    }

    /// <summary>
    /// The long name only chooses key id5858; the shown text is whatever listId holds under that
    /// key, so renaming the property or editing the text does not affect the other.
    /// </summary>
    public string InThisSectionThe4thAnd5thRankPlayersClanChiefAndEldersCanProcureItemsUsingLoyaltyPointsAfterWhichOtherClanMembersCanPurchaseTheseItemsInTheClanStoreForProwessPoints
    {
        get
        {
            return Language.listId["id5858"];
        }
    }

    public string ClanPurchaseHistory
    {
        get
        {
            return Language.listId["id5839"];
        }
    }

    public string ClanStore
    {
        get
        {
            return Language.listId["id5836"];
        }
    }

    public string YouCanAddToLoyaltyPointsByCompletingClanTasksAndByHelpingYourFellowClansmen
    {
        get
        {
            return Language.listId["id5859"];
        }
    }

    /// <summary>
    /// As with the other sentence-length names, only id5837 decides the returned text, and the
    /// getter checks no rank or point value.
    /// </summary>
    public string NewItemsAreAddedToTheClanStoreFromTheCatalogueByTheDecisionOf4thAnd5thRankPlayersInExchangeForLoyaltyPoints_OnceAddedThoseItemsMayBePurchasedWithProwessPointsByAllClanMembers
    {
        get
        {
            return Language.listId["id5837"];
        }
    }

    public string InTheClanStoreAnyMemberOfTheClanCanUseTheirProwessPointsToPurchaseItemsProcuredForThemFromTheItemCatalogueByTheClanChiefOrElders
    {
        get
        {
            return Language.listId["id5860"];
        }
    }

    public string YouHave
    {
        get
        {
            return Language.listId["id5848"];
        }
    }

    /// <summary>
    /// Resolves the label under id5845; no count is computed here.
    /// </summary>
    public string Number
    {
        get
        {
            return Language.listId["id5845"];
        }
    }

    public string PurchaseItem
    {
        get
        {
            return Language.listId["id5851"];
        }
    }

    public string ItemCatalogue
    {
        get
        {
            return Language.listId["id5840"];
        }
    }

    public string InTheStore
    {
        get
        {
            return Language.listId["id5843"];
        }
    }

    public string ThisSectionDisplaysItemsProcuredForTheClanStoreAsWellAsItemsPurchasedByJarls
    {
        get
        {
            return Language.listId["id5852"];
        }
    }

    public string WhatsThis
    {
        get
        {
            return Language.listId["id5842"];
        }
    }

    public string Procurement
    {
        get
        {
            return Language.listId["id5844"];
        }
    }

    public string PlayerName
    {
        get
        {
            return Language.listId["id5856"];
        }
    }

    public string Action
    {
        get
        {
            return Language.listId["id5857"];
        }
    }

    public string NoItemsAvailableAtTheMoment
    {
        get
        {
            return Language.listId["id5849"];
        }
    }

    /// <summary>
    /// Reads id12587; Purchased uses the next key, id12588, far outside the id5836 to id5861 run
    /// used by most members here.
    /// </summary>
    public string Added
    {
        get
        {
            return Language.listId["id12587"];
        }
    }

    public string Cost
    {
        get
        {
            return Language.listId["id5846"];
        }
    }

    public string AtTheMomentThereAreNoAvailableItemsButYouCanProcureThemFromTheItemCatalogue
    {
        get
        {
            return Language.listId["id5850"];
        }
    }

    public string Purchased
    {
        get
        {
            return Language.listId["id12588"];
        }
    }

    /// <summary>
    /// Reads id6291, the only key in this class between that main run and the id12587 pair.
    /// </summary>
    public string YetWasntMadeAnyPurchase
    {
        get
        {
            return Language.listId["id6291"];
        }
    }

    public string Store
    {
        get
        {
            return Language.listId["id5838"];
        }
    }
}
