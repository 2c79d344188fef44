/*
 * Returns display text by looking up one fixed key per property in the shared Language.listId
 * table and casting the value to string. Two list properties instead pass an empty
 * SimpleJson.JSONArray and a comma-separated key string to Language.AddRange, store that array in
 * a private field, and hand back the same reference on later reads. Those two fields are the only
 * state, each instance holds its own pair, and the lists are built separately from each other. No
 * call order is required: any property may be read first, and reading a string label never builds
 * a list.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;

/// <summary>
/// String properties read Language.listId on every access. The two array properties build their
/// list on the first read and return that same instance from then on.
/// </summary>
public class XForge_Dialog
{
    /// <summary>
    /// Both fields stay null until their property is read; the constructor does not fill them.
    /// </summary>
    private SimpleJson.JSONArray _BonusesOfMaterialsForCraft;
    /// <summary>
    /// Backs only Material_Types. BonusesOfMaterialsForCraft neither reads nor sets it, so building
    /// one list leaves the other unbuilt.
    /// </summary>
    private SimpleJson.JSONArray _Material_Types;
    /// <summary>
    /// Because the cache fields are instance members, every new XForge_Dialog builds its own copies
    /// of both lists on first read. Two instances never share an array.
    /// </summary>
    public XForge_Dialog()
    {
    }

    /// <summary>
    /// Bonuses reads id5331, which is not one of the keys in BonusesOfMaterialsForCraft. The
    /// id5331–id5339 run is spread over this label, NOfTypeN (id5332),
    /// Connected_Win_Name_CraftingItem (id5333), NotAvailable (id5334), CreateForResources
    /// (id5335), CreateForGold (id5336), CraftingItemInProgress (id5337), ChoiceOfMaterialType
    /// (id5338) and the long material-type hint (id5339).
    /// </summary>
    public string Bonuses
    {
        get
        {
            return (string)Language.listId["id5331"];
        }
    }

    /// <summary>
    /// The id12141–id12148 run belongs to SelectMaterialItAutomaticallyPlaced (id12141), TilesBtn
    /// (id12142), ListBtn (id12143), ResultOfCombining (id12144), this label (id12145) and the
    /// three inventory messages from id12146 to id12148.
    /// </summary>
    public string YouHaveForForge
    {
        get
        {
            return (string)Language.listId["id12145"];
        }
    }

    /// <summary>
    /// YouCanGetMoreMaterialsFollowingWays (id1697), this label (id1698),
    /// ByCapturingResourceLocationsOnGlobalMap (id1699) and ByPurchasingChestsInItemStore (id1700)
    /// are four consecutive keys in separate properties.
    /// </summary>
    public string ByCompletingTasksAndReceivingRewards
    {
        get
        {
            return (string)Language.listId["id1698"];
        }
    }

    /// <summary>
    /// Holds 301 keys: id3318–id3330 (13), id7956–id7958 (3), id8282–id8287 (6), then
    /// id11053–id11331 (279) in one unbroken run. Because it is built once, later changes to
    /// Language.listId are not picked up, and any edit a caller makes to the returned array is seen
    /// by every later reader.
    /// </summary>
    public SimpleJson.JSONArray BonusesOfMaterialsForCraft
    {
        get
        {
            // The field is assigned before Language.AddRange is called, so this null test fails on
            // every later read whether AddRange returned or threw. As a result, AddRange runs at
            // most once per instance for this list.
            if (this._BonusesOfMaterialsForCraft != null)
            {
                return this._BonusesOfMaterialsForCraft;
            }
            // Assigned before AddRange runs. An exception inside AddRange leaves a non-null array,
            // which later reads return as it is, with no second attempt.
            this._BonusesOfMaterialsForCraft = new SimpleJson.JSONArray();
            // AddRange receives only the array to fill and this single comma-separated literal,
            // with no count passed. The getter itself therefore ties the list to no fixed size.
            Language.AddRange(this._BonusesOfMaterialsForCraft, "id3318,id3319,id3320,id3321,id3322,id3323,id3324,id3325,id3326,id3327,id3328,id3329,id3330,id7956,id7957,id7958,id8282,id8283,id8284,id8285,id8286,id8287,id11053,id11054,id11055,id11056,id11057,id11058,id11059,id11060,id11061,id11062,id11063,id11064,id11065,id11066,id11067,id11068,id11069,id11070,id11071,id11072,id11073,id11074,id11075,id11076,id11077,id11078,id11079,id11080,id11081,id11082,id11083,id11084,id11085,id11086,id11087,id11088,id11089,id11090,id11091,id11092,id11093,id11094,id11095,id11096,id11097,id11098,id11099,id11100,id11101,id11102,id11103,id11104,id11105,id11106,id11107,id11108,id11109,id11110,id11111,id11112,id11113,id11114,id11115,id11116,id11117,id11118,id11119,id11120,id11121,id11122,id11123,id11124,id11125,id11126,id11127,id11128,id11129,id11130,id11131,id11132,id11133,id11134,id11135,id11136,id11137,id11138,id11139,id11140,id11141,id11142,id11143,id11144,id11145,id11146,id11147,id11148,id11149,id11150,id11151,id11152,id11153,id11154,id11155,id11156,id11157,id11158,id11159,id11160,id11161,id11162,id11163,id11164,id11165,id11166,id11167,id11168,id11169,id11170,id11171,id11172,id11173,id11174,id11175,id11176,id11177,id11178,id11179,id11180,id11181,id11182,id11183,id11184,id11185,id11186,id11187,id11188,id11189,id11190,id11191,id11192,id11193,id11194,id11195,id11196,id11197,id11198,id11199,id11200,id11201,id11202,id11203,id11204,id11205,id11206,id11207,id11208,id11209,id11210,id11211,id11212,id11213,id11214,id11215,id11216,id11217,id11218,id11219,id11220,id11221,id11222,id11223,id11224,id11225,id11226,id11227,id11228,id11229,id11230,id11231,id11232,id11233,id11234,id11235,id11236,id11237,id11238,id11239,id11240,id11241,id11242,id11243,id11244,id11245,id11246,id11247,id11248,id11249,id11250,id11251,id11252,id11253,id11254,id11255,id11256,id11257,id11258,id11259,id11260,id11261,id11262,id11263,id11264,id11265,id11266,id11267,id11268,id11269,id11270,id11271,id11272,id11273,id11274,id11275,id11276,id11277,id11278,id11279,id11280,id11281,id11282,id11283,id11284,id11285,id11286,id11287,id11288,id11289,id11290,id11291,id11292,id11293,id11294,id11295,id11296,id11297,id11298,id11299,id11300,id11301,id11302,id11303,id11304,id11305,id11306,id11307,id11308,id11309,id11310,id11311,id11312,id11313,id11314,id11315,id11316,id11317,id11318,id11319,id11320,id11321,id11322,id11323,id11324,id11325,id11326,id11327,id11328,id11329,id11330,id11331");
            return this._BonusesOfMaterialsForCraft;
        }
    }

    /// <summary>
    /// SubTab_Items (id1970) and Tab_Items (id1967) are distinct keys, as are SubTab_Materials
    /// (id1964) and Tab_Materials (id1966). In code, the Tab_ or SubTab_ prefix is all that
    /// separates each pair.
    /// </summary>
    public string SubTab_Items
    {
        get
        {
            return (string)Language.listId["id1970"];
        }
    }

    /// <summary>
    /// Combining (id11689), UseSliderSelectAmountMaterials (id11690) and BulkCombiningWillGiveYou
    /// (id11695) are close but not contiguous keys, because none of id11691–id11694 is read by this
    /// class.
    /// </summary>
    public string Combining
    {
        get
        {
            return (string)Language.listId["id11689"];
        }
    }

    /// <summary>
    /// The id1961–id1967 run covers Win_Name (id1961), Tab_Info (id1962), this hint (id1963),
    /// SubTab_Materials (id1964), Tab_Storage (id1965), Tab_Materials (id1966) and Tab_Items
    /// (id1967).
    /// </summary>
    public string CombineMaterialsToImproveTheirQuality
    {
        get
        {
            return (string)Language.listId["id1963"];
        }
    }

    /// <summary>
    /// This reads id803, while the similarly worded ChancesOfGettingItemOfCertainType reads id2491,
    /// so changing one text leaves the other as it was.
    /// </summary>
    public string YourChanceObtainingCertainTypeEquipment
    {
        get
        {
            return (string)Language.listId["id803"];
        }
    }

    public string SubTab_Boots
    {
        get
        {
            return (string)Language.listId["id1982"];
        }
    }

    /// <summary>
    /// SeparatorPlayerItem (id7864) and SeparatorInvadersItem (id7865) are adjacent keys, and
    /// swapping them would raise no compile error.
    /// </summary>
    public string SeparatorPlayerItem
    {
        get
        {
            return (string)Language.listId["id7864"];
        }
    }

    public string EquippedOnTheHeroWhoIsOutOfTheTown
    {
        get
        {
            return (string)Language.listId["id11352"];
        }
    }

    public string PlayerHas
    {
        get
        {
            return (string)Language.listId["id1971"];
        }
    }

    public string BtnInForge
    {
        get
        {
            return (string)Language.listId["id8204"];
        }
    }

    /// <summary>
    /// Standard_label (id820) and Aggressors_label (id821) are adjacent keys in the same way.
    /// </summary>
    public string Standard_label
    {
        get
        {
            return (string)Language.listId["id820"];
        }
    }

    public string HereCanCraftEquipmentForLeader
    {
        get
        {
            return (string)Language.listId["id802"];
        }
    }

    public string Connected_Win_Name_CraftingItem
    {
        get
        {
            return (string)Language.listId["id5333"];
        }
    }

    /// <summary>
    /// This reads id12146. The longer OrDismantlingEquipment variant reads id12148, and
    /// YourInventoryFull sits between them at id12147.
    /// </summary>
    public string YouCanIncreaseCapacityUsingInventoryExpander
    {
        get
        {
            return (string)Language.listId["id12146"];
        }
    }

    /// <summary>
    /// NotEnoughMaterialsToCombine (id1978), NotEnoughMaterialsBuySome (id1702) and
    /// NotEnoughMaterials (id1696) are three separate keys. Keep each property on its own key when
    /// renaming.
    /// </summary>
    public string NotEnoughMaterialsToCombine
    {
        get
        {
            return (string)Language.listId["id1978"];
        }
    }

    /// <summary>
    /// NoEquipment (id1802) and NoMaterials (id1801) are adjacent keys, and swapping them would
    /// raise no compile error. ImpossibleToUpgradeEpicMaterial (id1806) sits a few keys above them.
    /// </summary>
    public string NoEquipment
    {
        get
        {
            return (string)Language.listId["id1802"];
        }
    }

    /// <summary>
    /// CreatingInProgress (id1984) and CraftingItemInProgress (id5337) are separate entries despite
    /// their similar names. id1984 directly follows the sub-tab run that ends at SubTab_Gloves
    /// (id1983).
    /// </summary>
    public string CreatingInProgress
    {
        get
        {
            return (string)Language.listId["id1984"];
        }
    }

    public string SubTab_Weapon
    {
        get
        {
            return (string)Language.listId["id4990"];
        }
    }

    public string ChoiceOfMaterialType
    {
        get
        {
            return (string)Language.listId["id5338"];
        }
    }

    public string Tab_Storage
    {
        get
        {
            return (string)Language.listId["id1965"];
        }
    }

    public string NotAvailable
    {
        get
        {
            return (string)Language.listId["id5334"];
        }
    }

    public string Tab_Materials
    {
        get
        {
            return (string)Language.listId["id1966"];
        }
    }

    public string YouCanChooseMaterialOfAnyTypeOfThoseThatYouHaveMaterialTypeMatchesColorOfBackgroundIfCertainTypeOfMaterialIsMissingWindowOfSlotWillBeBlockedOnTypeOfSelectedMaterialsWillDependQualityOfCraftingItem
    {
        get
        {
            return (string)Language.listId["id5339"];
        }
    }

    public string UseSliderSelectAmountMaterials
    {
        get
        {
            return (string)Language.listId["id11690"];
        }
    }

    public string Tab_Info
    {
        get
        {
            return (string)Language.listId["id1962"];
        }
    }

    public string TilesBtn
    {
        get
        {
            return (string)Language.listId["id12142"];
        }
    }

    /// <summary>
    /// Holds seven keys: id1998 through id2003 in sequence, then id5512 appended last. It follows
    /// the same build-once rule as BonusesOfMaterialsForCraft.
    /// </summary>
    public SimpleJson.JSONArray Material_Types
    {
        get
        {
            if (this._Material_Types != null)
            {
                return this._Material_Types;
            }
            // The rule noted in BonusesOfMaterialsForCraft applies here as well: the field is set
            // before AddRange runs, so a throw inside AddRange is never retried on later reads.
            this._Material_Types = new SimpleJson.JSONArray();
            Language.AddRange(this._Material_Types, "id1998,id1999,id2000,id2001,id2002,id2003,id5512");
            return this._Material_Types;
        }
    }

    public string ListBtn
    {
        get
        {
            return (string)Language.listId["id12143"];
        }
    }

    public string SubTab_Armors
    {
        get
        {
            return (string)Language.listId["id1981"];
        }
    }

    /// <summary>
    /// Type (id2489), HeroOfNLevel (id2490), ChancesOfGettingItemOfCertainType (id2491) and this
    /// TypeOfItem (id2492) are consecutive keys. Type and TypeOfItem differ in code only by their
    /// suffix.
    /// </summary>
    public string TypeOfItem
    {
        get
        {
            return (string)Language.listId["id2492"];
        }
    }

    public string CreateForGold
    {
        get
        {
            return (string)Language.listId["id5336"];
        }
    }

    public string NotEnoughMaterialsBuySome
    {
        get
        {
            return (string)Language.listId["id1702"];
        }
    }

    public string NotEnoughMaterials
    {
        get
        {
            return (string)Language.listId["id1696"];
        }
    }

    public string SelectMaterialItAutomaticallyPlaced
    {
        get
        {
            return (string)Language.listId["id12141"];
        }
    }

    public string YourInventoryFull
    {
        get
        {
            return (string)Language.listId["id12147"];
        }
    }

    public string Aggressors_label
    {
        get
        {
            return (string)Language.listId["id821"];
        }
    }

    public string BulkCombiningWillGiveYou
    {
        get
        {
            return (string)Language.listId["id11695"];
        }
    }

    public string ChooseAnyMaterialAndItWillAutomaticallyPlacedInSlotsForCombining
    {
        get
        {
            return (string)Language.listId["id1703"];
        }
    }

    /// <summary>
    /// MaterialMaxLevel (id2020) is a separate label and not an entry of Material_Types, whose keys
    /// stop at id2003 before the appended id5512.
    /// </summary>
    public string MaterialMaxLevel
    {
        get
        {
            return (string)Language.listId["id2020"];
        }
    }

    public string YouCanGetMoreMaterialsFollowingWays
    {
        get
        {
            return (string)Language.listId["id1697"];
        }
    }

    public string SeparatorInvadersItem
    {
        get
        {
            return (string)Language.listId["id7865"];
        }
    }

    public string ChancesOfGettingItemOfCertainType
    {
        get
        {
            return (string)Language.listId["id2491"];
        }
    }

    public string ResultOfCombining
    {
        get
        {
            return (string)Language.listId["id12144"];
        }
    }

    public string All
    {
        get
        {
            return (string)Language.listId["id1979"];
        }
    }

    public string ByCapturingResourceLocationsOnGlobalMap
    {
        get
        {
            return (string)Language.listId["id1699"];
        }
    }

    public string SubTab_Gloves
    {
        get
        {
            return (string)Language.listId["id1983"];
        }
    }

    public string AdditionalFreeSlotsInventory
    {
        get
        {
            return (string)Language.listId["id12811"];
        }
    }

    /// <summary>
    /// The helmet, armor, boot and glove sub-tabs run id1980 through id1983 in sequence.
    /// SubTab_Weapon (id4990) and SubTab_EquipmentHero (id4502) sit outside that run.
    /// </summary>
    public string SubTab_Helmets
    {
        get
        {
            return (string)Language.listId["id1980"];
        }
    }

    public string ImpossibleToUpgradeEpicMaterial
    {
        get
        {
            return (string)Language.listId["id1806"];
        }
    }

    public string NOfTypeN
    {
        get
        {
            return (string)Language.listId["id5332"];
        }
    }

    public string ByPurchasingChestsInItemStore
    {
        get
        {
            return (string)Language.listId["id1700"];
        }
    }

    public string EquipmentCrafting
    {
        get
        {
            return (string)Language.listId["id805"];
        }
    }

    public string Win_Name
    {
        get
        {
            return (string)Language.listId["id1961"];
        }
    }

    public string NoMaterials
    {
        get
        {
            return (string)Language.listId["id1801"];
        }
    }

    public string Tab_Items
    {
        get
        {
            return (string)Language.listId["id1967"];
        }
    }

    /// <summary>
    /// InventoryFullMessage (id12810) and AdditionalFreeSlotsInventory (id12811) are adjacent keys.
    /// Both are separate from YourInventoryFull (id12147), although all three concern a full
    /// inventory.
    /// </summary>
    public string InventoryFullMessage
    {
        get
        {
            return (string)Language.listId["id12810"];
        }
    }

    public string YouCanIncreaseCapacityUsingInventoryExpanderOrDismantlingEquipment
    {
        get
        {
            return (string)Language.listId["id12148"];
        }
    }

    public string Type
    {
        get
        {
            return (string)Language.listId["id2489"];
        }
    }

    public string CraftingItemInProgress
    {
        get
        {
            return (string)Language.listId["id5337"];
        }
    }

    public string HeroOfNLevel
    {
        get
        {
            return (string)Language.listId["id2490"];
        }
    }

    public string SubTab_Materials
    {
        get
        {
            return (string)Language.listId["id1964"];
        }
    }

    /// <summary>
    /// HeroLevel (id8193) and HeroOfNLevel (id2490) are unrelated keys despite their near-identical
    /// names.
    /// </summary>
    public string HeroLevel
    {
        get
        {
            return (string)Language.listId["id8193"];
        }
    }

    public string CreateForResources
    {
        get
        {
            return (string)Language.listId["id5335"];
        }
    }

    public string SubTab_EquipmentHero
    {
        get
        {
            return (string)Language.listId["id4502"];
        }
    }

    /// <summary>
    /// This reads id4733, one below the id4734 used by the SlotsInUse property in
    /// XDailyCompetitions_Dialog.
    /// </summary>
    public string SlotsInUse
    {
        get
        {
            return (string)Language.listId["id4733"];
        }
    }
}
