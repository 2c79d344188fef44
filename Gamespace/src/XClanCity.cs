/*
 * Maps named properties to localized texts looked up through the shared Language tables. Each
 * string property indexes Language.listId with one fixed key on every read and keeps no state of
 * its own. The seven JSONArray properties instead build a list on first read by passing a
 * comma-separated run of keys to Language.AddRange, and return that cached list on every later
 * read of the same instance. Members are not ordered by key, so find a text by searching for its
 * key rather than by position in the class.
 */
using System.Collections.Generic;
using SimpleJson;

/// <summary>
/// Has no constructor logic and no setters; its only mutable state is the seven cache fields below,
/// each filled by its own getter and never cleared here, so two instances build and hold separate
/// lists.
/// </summary>
public class XClanCity
{
    /// <summary>
    /// Cache for Building_Name: null until that property is first read, then the same array for the
    /// rest of this instance's life.
    /// </summary>
    private JSONArray _Building_Name;
    private JSONArray _Building_Description;
    private JSONArray _Building_ShortDescription;
    /// <summary>
    /// Cache for BonusesFromResearches, the longest list in this class at 75 keys.
    /// </summary>
    private JSONArray _BonusesFromResearches;
    /// <summary>
    /// Cache for Research_Name; it and Research_Description each hold a 75-key list.
    /// </summary>
    private JSONArray _Research_Name;
    /// <summary>
    /// Cache for ResearchType_Description, the shortest list here at 3 keys.
    /// </summary>
    private JSONArray _ResearchType_Description;
    private JSONArray _Research_Description;

    public string TakedFromAlliance
    {
        get
        {
            // Reads id4109 fresh on each access with nothing cached, so the result is whatever
            // listId holds under that key at call time, unlike the JSONArray properties, which
            // keep their first result.
            return Language.listId["id4109"];
        }
    }

    /// <summary>
    /// Singular half of a pair: Toriarses reads id4121 and this reads id4120. No count is examined
    /// here, so callers choose the form themselves; the same holds for Drink/Drinks, Plate/Plates,
    /// Scroll/Scrolls, Steel/Steels and Broose/Brooses.
    /// </summary>
    public string Toriars
    {
        get
        {
            return Language.listId["id4120"];
        }
    }

    public string OnlyClanChiefHasRightDestroyStronghold
    {
        get
        {
            return Language.listId["id4061"];
        }
    }

    public string Recycled
    {
        get
        {
            return Language.listId["id4076"];
        }
    }

    public string BuildOrUpgradeAlreadyBegin
    {
        get
        {
            return Language.listId["id3982"];
        }
    }

    /// <summary>
    /// Reads id4069. PowerCity (id4068) and PowerCityFromResearches (id4070) use the keys on either
    /// side of it, and AllPowerCity uses id3969; all four are separate entries.
    /// </summary>
    public string PowerCityFromBuildings
    {
        get
        {
            return Language.listId["id4069"];
        }
    }

    public string UpgradingBuilding
    {
        get
        {
            return Language.listId["id4335"];
        }
    }

    /// <summary>
    /// Reads id4097, the key right after SpentParam's id4096; these are two separate lookups, so
    /// one text can change without the other.
    /// </summary>
    public string SpentResources
    {
        get
        {
            return Language.listId["id4097"];
        }
    }

    public string RapportTarget_label
    {
        get
        {
            return Language.listId["id4351"];
        }
    }

    public string MoreDetailsForWarehouse
    {
        get
        {
            return Language.listId["id4046"];
        }
    }

    public string AreYouSureYouWantCanceStudyingOfDraft
    {
        get
        {
            return Language.listId["id3972"];
        }
    }

    public string StatisticsParam
    {
        get
        {
            return Language.listId["id4098"];
        }
    }

    public string ResourceTransformationProcessInProgress
    {
        get
        {
            return Language.listId["id4082"];
        }
    }

    /// <summary>
    /// Reads id4095, the key just after SpentOnResearches (id4094). The Param and plain variants
    /// are distinct entries, and neither getter formats or fills in anything.
    /// </summary>
    public string SpentOnResearchesParam
    {
        get
        {
            return Language.listId["id4095"];
        }
    }

    public string TakedResorces
    {
        get
        {
            return Language.listId["id4115"];
        }
    }

    /// <summary>
    /// First of three consecutive keys, id3983, id3984 and id3985, for BuildReason_p1, _p2 and _p3.
    /// The three getters are declared far apart and none joins the others, so a caller wanting all
    /// three must read each one.
    /// </summary>
    public string BuildReason_p1
    {
        get
        {
            return Language.listId["id3983"];
        }
    }

    /// <summary>
    /// Built lazily: the first read fills the list and caches it in _Building_Name, and later reads
    /// return that cached array without touching Language again.
    /// </summary>
    public JSONArray Building_Name
    {
        get
        {
            // Once the field is set, the same array instance is returned to every caller, so edits
            // a caller makes to it are seen by every later reader of this instance.
            if (_Building_Name != null)
            {
                return _Building_Name;
            }

            // The field is assigned before AddRange runs, so if AddRange throws, the next read
            // takes the early return with the array as AddRange left it instead of building again.
            _Building_Name = new JSONArray();
            // The string lists 11 keys, id3716 through id3726 in ascending order, the same count
            // as Building_Description and Building_ShortDescription.
            Language.AddRange(_Building_Name, "id3716,id3717,id3718,id3719,id3720,id3721,id3722,id3723,id3724,id3725,id3726");
            return _Building_Name;
        }
    }

    public string ContributionToResourceStorage
    {
        get
        {
            return Language.listId["id4013"];
        }
    }

    public string GoingProcessBuildingCity
    {
        get
        {
            return Language.listId["id4034"];
        }
    }

    public string NotEnoughResourcesStudyDraft
    {
        get
        {
            return Language.listId["id4052"];
        }
    }

    public string YouCanSpeedingUpResourceTransformation
    {
        get
        {
            return Language.listId["id4135"];
        }
    }

    public string ClanCityCanBeDestroyedOnlyChief
    {
        get
        {
            return Language.listId["id3996"];
        }
    }

    public string HistoryContributionsNoContributions
    {
        get
        {
            return Language.listId["id4035"];
        }
    }

    /// <summary>
    /// Reads id4054. Scrolls (id4084) and Scroll (id4083) are separate keys, and this property
    /// neither combines nor checks them.
    /// </summary>
    public string NotEnoughScrolls
    {
        get
        {
            return Language.listId["id4054"];
        }
    }

    /// <summary>
    /// Plural counterpart of Plate, which reads id4066; this reads id4067.
    /// </summary>
    public string Plates
    {
        get
        {
            return Language.listId["id4067"];
        }
    }

    public string NeededForStudyingDraft
    {
        get
        {
            return Language.listId["id4049"];
        }
    }

    public string DraftsAddedThisCategoryInFuture
    {
        get
        {
            return Language.listId["id4018"];
        }
    }

    public string YouSureYouWantToCancelCreationOfItemYouGeteQuipment
    {
        get
        {
            return Language.listId["id4140"];
        }
    }

    public string ResourcesCannotSentBecauseChiefAnotherKingdom
    {
        get
        {
            return Language.listId["id4080"];
        }
    }

    public string YourPalaceMustLevelSixHigher
    {
        get
        {
            return Language.listId["id4139"];
        }
    }

    public string StudyBtn
    {
        get
        {
            return Language.listId["id4104"];
        }
    }

    public string UpgradeBuildingExpandThingDominion
    {
        get
        {
            return Language.listId["id4124"];
        }
    }

    public string SpentOnConstruct
    {
        get
        {
            return Language.listId["id4090"];
        }
    }

    public string EnterNewCityName
    {
        get
        {
            return Language.listId["id4024"];
        }
    }

    /// <summary>
    /// Reads id4021, one above Drink's id4020.
    /// </summary>
    public string Drinks
    {
        get
        {
            return Language.listId["id4021"];
        }
    }

    public string NoCloseWithOtherCity
    {
        get
        {
            return Language.listId["id4050"];
        }
    }

    public string StudyDraftCreateNewEquipmentNeedConstructArmsGuildClanStronghold
    {
        get
        {
            return Language.listId["id4106"];
        }
    }

    public string SelectedEquipmentInlaidWithGems
    {
        get
        {
            return Language.listId["id4085"];
        }
    }

    public string StrongholdContributionRate
    {
        get
        {
            return Language.listId["id4101"];
        }
    }

    public string CityLevel
    {
        get
        {
            return Language.listId["id3991"];
        }
    }

    public string CityPower
    {
        get
        {
            return Language.listId["id3994"];
        }
    }

    public string KnowledgeLearningSpeedStronghold
    {
        get
        {
            return Language.listId["id4042"];
        }
    }

    public string ForKnowledgeLearning
    {
        get
        {
            return Language.listId["id4032"];
        }
    }

    public string SpentOnRecycledParam
    {
        get
        {
            return Language.listId["id4093"];
        }
    }

    public string Drink
    {
        get
        {
            return Language.listId["id4020"];
        }
    }

    /// <summary>
    /// The _Text form reads id4086, the key after SelectedEquipmentInlaidWithGems (id4085). The
    /// same split into a plain and a _Text key recurs for EmptySlot,
    /// HistoryContributionsNoContributions and JarlTherNoSuchPieceEquipmentInventory.
    /// </summary>
    public string SelectedEquipmentInlaidWithGems_Text
    {
        get
        {
            return Language.listId["id4086"];
        }
    }

    public string ConditionForBuildClanCity
    {
        get
        {
            return Language.listId["id4006"];
        }
    }

    public string AreYouSureToDestroyClanCity
    {
        get
        {
            return Language.listId["id3971"];
        }
    }

    public string PowerCityFromResearches
    {
        get
        {
            return Language.listId["id4070"];
        }
    }

    /// <summary>
    /// Third of the BuildReason keys (id3985); _p1 reads id3983 and _p2 reads id3984.
    /// </summary>
    public string BuildReason_p3
    {
        get
        {
            return Language.listId["id3985"];
        }
    }

    public string ConstructingBuilding
    {
        get
        {
            return Language.listId["id4336"];
        }
    }

    public string YouCanDestroyCity
    {
        get
        {
            return Language.listId["id4130"];
        }
    }

    public string ConstructionSpeedStronghold
    {
        get
        {
            return Language.listId["id4010"];
        }
    }

    /// <summary>
    /// Same lazy scheme as Building_Name, backed by _Building_Description, and first read on
    /// demand.
    /// </summary>
    public JSONArray Building_Description
    {
        get
        {
            if (_Building_Description != null)
            {
                return _Building_Description;
            }

            // Assigned ahead of AddRange, so if AddRange fails partway, later reads return the
            // partly filled array.
            _Building_Description = new JSONArray();
            // 11 keys, id3705 through id3715, which sit just below the Building_Name run that
            // starts at id3716.
            Language.AddRange(_Building_Description, "id3705,id3706,id3707,id3708,id3709,id3710,id3711,id3712,id3713,id3714,id3715");
            return _Building_Description;
        }
    }

    /// <summary>
    /// Reads id4084; the singular Scroll reads id4083.
    /// </summary>
    public string Scrolls
    {
        get
        {
            return Language.listId["id4084"];
        }
    }

    public string PaidHistory
    {
        get
        {
            return Language.listId["id4062"];
        }
    }

    public string DrawingOfThingStudied
    {
        get
        {
            return Language.listId["id4019"];
        }
    }

    public string TimeConstruct
    {
        get
        {
            return Language.listId["id4118"];
        }
    }

    public string BuildClanCity
    {
        get
        {
            return Language.listId["id3978"];
        }
    }

    public string PerformSupremeThingWaxSealItems
    {
        get
        {
            return Language.listId["id4063"];
        }
    }

    public string NotStudied
    {
        get
        {
            return Language.listId["id4055"];
        }
    }

    /// <summary>
    /// Reads id3976; the singular Broose reads id3975.
    /// </summary>
    public string Brooses
    {
        get
        {
            return Language.listId["id3976"];
        }
    }

    public string Tab_Drafts
    {
        get
        {
            return Language.listId["id4108"];
        }
    }

    public string YouNotEnoughFullPower
    {
        get
        {
            return Language.listId["id4138"];
        }
    }

    /// <summary>
    /// Resolves id4014 like any other string here; the getter does no number parsing or formatting
    /// of its own.
    /// </summary>
    public string DefaultNumber
    {
        get
        {
            return Language.listId["id4014"];
        }
    }

    /// <summary>
    /// Reads id4333. ConductingResearch (id4334), UpgradingBuilding (id4335) and
    /// ConstructingBuilding (id4336) take the next three keys.
    /// </summary>
    public string ToClanBase
    {
        get
        {
            return Language.listId["id4333"];
        }
    }

    public string TransformationSpeed
    {
        get
        {
            return Language.listId["id4123"];
        }
    }

    public string CoalMarket
    {
        get
        {
            return Language.listId["id4004"];
        }
    }

    public string YouCanCreateThisItemInForge
    {
        get
        {
            return Language.listId["id4129"];
        }
    }

    public string ChiefCanBuildCity
    {
        get
        {
            return Language.listId["id3990"];
        }
    }

    public string OnlyChiefAndSubchiefCanBuild
    {
        get
        {
            return Language.listId["id4059"];
        }
    }

    public string YouCanSentResources
    {
        get
        {
            return Language.listId["id4134"];
        }
    }

    /// <summary>
    /// Reads id4240, outside the id3966 to id4139 run that most strings in this class use, as are
    /// ClanBaseСonstruction (id4310), ConstractionProgress (id4311) and RapportTarget_label
    /// (id4351).
    /// </summary>
    public string SendRes_Btn
    {
        get
        {
            return Language.listId["id4240"];
        }
    }

    public string AmuletsNotAvailableYet
    {
        get
        {
            return Language.listId["id3970"];
        }
    }

    public string NotEnoughResourcesToConstructInClanCity
    {
        get
        {
            return Language.listId["id4053"];
        }
    }

    public string SlowAndLess
    {
        get
        {
            return Language.listId["id4088"];
        }
    }

    public string ChangeCityNameItem
    {
        get
        {
            return Language.listId["id3989"];
        }
    }

    public string BuildingDone
    {
        get
        {
            return Language.listId["id3979"];
        }
    }

    public string ForConstruction
    {
        get
        {
            return Language.listId["id4031"];
        }
    }

    public string YouMustBuildMarket_label
    {
        get
        {
            return Language.listId["id4137"];
        }
    }

    /// <summary>
    /// Reads id4036, the key after HistoryContributionsNoContributions (id4035).
    /// </summary>
    public string HistoryContributionsNoContributions_Text
    {
        get
        {
            return Language.listId["id4036"];
        }
    }

    public string BuildNotComplete
    {
        get
        {
            return Language.listId["id3981"];
        }
    }

    public string ClanWhoseTownsLocatedOnValley
    {
        get
        {
            return Language.listId["id4003"];
        }
    }

    public string Studied
    {
        get
        {
            return Language.listId["id4103"];
        }
    }

    public string TakedOnLastWeek
    {
        get
        {
            return Language.listId["id4111"];
        }
    }

    public string PowerCity
    {
        get
        {
            return Language.listId["id4068"];
        }
    }

    public string AbilityBuildingAfterbuildEnding
    {
        get
        {
            return Language.listId["id3966"];
        }
    }

    /// <summary>
    /// Lazily built like the other list properties, with its own cache field,
    /// _Building_ShortDescription.
    /// </summary>
    public JSONArray Building_ShortDescription
    {
        get
        {
            if (_Building_ShortDescription != null)
            {
                return _Building_ShortDescription;
            }

            _Building_ShortDescription = new JSONArray();
            // 11 keys, id3727 through id3737, continuing directly after Building_Name's last key,
            // id3726.
            Language.AddRange(_Building_ShortDescription, "id3727,id3728,id3729,id3730,id3731,id3732,id3733,id3734,id3735,id3736,id3737");
            return _Building_ShortDescription;
        }
    }

    public string NumberResourcesYouWantToGet
    {
        get
        {
            return Language.listId["id4057"];
        }
    }

    /// <summary>
    /// Lazily built list of research bonus texts, cached in _BonusesFromResearches on first read.
    /// </summary>
    public JSONArray BonusesFromResearches
    {
        get
        {
            if (_BonusesFromResearches != null)
            {
                return _BonusesFromResearches;
            }

            _BonusesFromResearches = new JSONArray();
            // 75 keys, id3738 through id3812, the same count as Research_Name and
            // Research_Description.
            Language.AddRange(_BonusesFromResearches, "id3738,id3739,id3740,id3741,id3742,id3743,id3744,id3745,id3746,id3747,id3748,id3749,id3750,id3751,id3752,id3753,id3754,id3755,id3756,id3757,id3758,id3759,id3760,id3761,id3762,id3763,id3764,id3765,id3766,id3767,id3768,id3769,id3770,id3771,id3772,id3773,id3774,id3775,id3776,id3777,id3778,id3779,id3780,id3781,id3782,id3783,id3784,id3785,id3786,id3787,id3788,id3789,id3790,id3791,id3792,id3793,id3794,id3795,id3796,id3797,id3798,id3799,id3800,id3801,id3802,id3803,id3804,id3805,id3806,id3807,id3808,id3809,id3810,id3811,id3812");
            return _BonusesFromResearches;
        }
    }

    public string UpgradeTime
    {
        get
        {
            return Language.listId["id4126"];
        }
    }

    public string RecycledNotStarted
    {
        get
        {
            return Language.listId["id4077"];
        }
    }

    public string Less_label
    {
        get
        {
            return Language.listId["id4043"];
        }
    }

    public string ViewBonuses
    {
        get
        {
            return Language.listId["id4128"];
        }
    }

    public string ClanCitadel
    {
        get
        {
            return Language.listId["id3995"];
        }
    }

    public string UpgradeStorageCanSentMoreResources
    {
        get
        {
            return Language.listId["id4125"];
        }
    }

    public string SpentParam
    {
        get
        {
            return Language.listId["id4096"];
        }
    }

    public string ClanPower
    {
        get
        {
            return Language.listId["id4000"];
        }
    }

    public string StudyingTime
    {
        get
        {
            return Language.listId["id4107"];
        }
    }

    public string AfterSpecialEquipmentDismantled
    {
        get
        {
            return Language.listId["id3968"];
        }
    }

    public string SpecialEquipment
    {
        get
        {
            return Language.listId["id4089"];
        }
    }

    public string MaximumResourceReceived
    {
        get
        {
            return Language.listId["id4044"];
        }
    }

    public string PowerGrantedRightExileUnwelcomeJarl
    {
        get
        {
            return Language.listId["id4071"];
        }
    }

    public string YouCanGetMoreScrollsFollowingWays
    {
        get
        {
            return Language.listId["id4131"];
        }
    }

    public string ExileFailed
    {
        get
        {
            return Language.listId["id4027"];
        }
    }

    public string ClanProgressesTabDisplayMilitary
    {
        get
        {
            return Language.listId["id4001"];
        }
    }

    public string SendingImpossibleYouInAnotherKingdom
    {
        get
        {
            return Language.listId["id4087"];
        }
    }

    public string IsBeingStudied
    {
        get
        {
            return Language.listId["id4039"];
        }
    }

    public string PlaceForConstruct
    {
        get
        {
            return Language.listId["id4064"];
        }
    }

    public string ThisEquipmentCannotCraftednotHaveAccessDraftsFromArmsGuild
    {
        get
        {
            return Language.listId["id4116"];
        }
    }

    public string Recycle
    {
        get
        {
            return Language.listId["id4075"];
        }
    }

    public string AddRes_btn
    {
        get
        {
            return Language.listId["id3967"];
        }
    }

    public string RecycledNotStarted_Sklad
    {
        get
        {
            return Language.listId["id4078"];
        }
    }

    public string BonusesOfSpecialEquipment
    {
        get
        {
            return Language.listId["id3974"];
        }
    }

    public string SpentOnPalace
    {
        get
        {
            return Language.listId["id4092"];
        }
    }

    public string RecycledResources
    {
        get
        {
            return Language.listId["id4079"];
        }
    }

    public string Scroll
    {
        get
        {
            return Language.listId["id4083"];
        }
    }

    public string ConstructionTime
    {
        get
        {
            return Language.listId["id4011"];
        }
    }

    /// <summary>
    /// Lazily built and cached in _Research_Name, following the same pattern as the other list
    /// properties.
    /// </summary>
    public JSONArray Research_Name
    {
        get
        {
            if (_Research_Name != null)
            {
                return _Research_Name;
            }

            _Research_Name = new JSONArray();
            // 75 keys, id3888 through id3962. Research_Description covers id3813 through id3887,
            // so the two runs are adjacent and of equal length.
            Language.AddRange(_Research_Name, "id3888,id3889,id3890,id3891,id3892,id3893,id3894,id3895,id3896,id3897,id3898,id3899,id3900,id3901,id3902,id3903,id3904,id3905,id3906,id3907,id3908,id3909,id3910,id3911,id3912,id3913,id3914,id3915,id3916,id3917,id3918,id3919,id3920,id3921,id3922,id3923,id3924,id3925,id3926,id3927,id3928,id3929,id3930,id3931,id3932,id3933,id3934,id3935,id3936,id3937,id3938,id3939,id3940,id3941,id3942,id3943,id3944,id3945,id3946,id3947,id3948,id3949,id3950,id3951,id3952,id3953,id3954,id3955,id3956,id3957,id3958,id3959,id3960,id3961,id3962");
            return _Research_Name;
        }
    }

    public string StudyCompleted
    {
        get
        {
            return Language.listId["id4105"];
        }
    }

    public string BonusesNotReceivedYet
    {
        get
        {
            return Language.listId["id3973"];
        }
    }

    public string OnlyChiefAndEldersRightStartDraftStudying
    {
        get
        {
            return Language.listId["id4058"];
        }
    }

    public string ConditionNotComplete
    {
        get
        {
            return Language.listId["id4007"];
        }
    }

    public string InYards
    {
        get
        {
            return Language.listId["id4038"];
        }
    }

    public string BuildReason_p2
    {
        get
        {
            return Language.listId["id3984"];
        }
    }

    /// <summary>
    /// The smallest list: three keys, read once and then cached in _ResearchType_Description.
    /// </summary>
    public JSONArray ResearchType_Description
    {
        get
        {
            if (_ResearchType_Description != null)
            {
                return _ResearchType_Description;
            }

            _ResearchType_Description = new JSONArray();
            // id3963 through id3965, which directly follow Research_Name's last key, id3962.
            Language.AddRange(_ResearchType_Description, "id3963,id3964,id3965");
            return _ResearchType_Description;
        }
    }

    public string Toriarses
    {
        get
        {
            return Language.listId["id4121"];
        }
    }

    public string ProcessCancel
    {
        get
        {
            return Language.listId["id4072"];
        }
    }

    public string OnlyChiefEldersCanUpgradeKnowledge
    {
        get
        {
            return Language.listId["id4060"];
        }
    }

    /// <summary>
    /// Reads id4310; ConstractionProgress uses the next key, id4311.
    /// </summary>
    public string ClanBaseСonstruction
    {
        get
        {
            return Language.listId["id4310"];
        }
    }

    public string PurchaseClanStoreFoyaltyPoints
    {
        get
        {
            return Language.listId["id4073"];
        }
    }

    /// <summary>
    /// Reads id4022; EmptySlot_Text reads the key after it, id4023.
    /// </summary>
    public string EmptySlot
    {
        get
        {
            return Language.listId["id4022"];
        }
    }

    public string InFutureYouCanUpgradeThisBuilding
    {
        get
        {
            return Language.listId["id4037"];
        }
    }

    public string CityNotConstructed
    {
        get
        {
            return Language.listId["id3992"];
        }
    }

    public string ClanCityDescription
    {
        get
        {
            return Language.listId["id3997"];
        }
    }

    public string DestroyCity_btn
    {
        get
        {
            return Language.listId["id4016"];
        }
    }

    public string FastAndMore
    {
        get
        {
            return Language.listId["id4029"];
        }
    }

    public string ConditionAreComplete
    {
        get
        {
            return Language.listId["id4005"];
        }
    }

    public string TimeAndCostForTransformation
    {
        get
        {
            return Language.listId["id4117"];
        }
    }

    public string TownJarlLocatedBeyondRange
    {
        get
        {
            return Language.listId["id4122"];
        }
    }

    public string ConditionsCraftingSpecialEquipmentForge
    {
        get
        {
            return Language.listId["id4008"];
        }
    }

    public string FindInBankOffers
    {
        get
        {
            return Language.listId["id4030"];
        }
    }

    public string TakedOnThisWeek
    {
        get
        {
            return Language.listId["id4114"];
        }
    }

    /// <summary>
    /// Reads id4099; the plural Steels reads id4100.
    /// </summary>
    public string Steel
    {
        get
        {
            return Language.listId["id4099"];
        }
    }

    public string Plate
    {
        get
        {
            return Language.listId["id4066"];
        }
    }

    public string Build
    {
        get
        {
            return Language.listId["id3977"];
        }
    }

    public string ExileFromValleyAesir
    {
        get
        {
            return Language.listId["id4028"];
        }
    }

    public string CongratsWithCity
    {
        get
        {
            return Language.listId["id4009"];
        }
    }

    public string ExaminedDraft_Panel
    {
        get
        {
            return Language.listId["id4026"];
        }
    }

    public string MustChooseChiefOrMasters
    {
        get
        {
            return Language.listId["id4047"];
        }
    }

    public string PlaceOnMapCondition
    {
        get
        {
            return Language.listId["id4065"];
        }
    }

    public string ToExileJarlNeed
    {
        get
        {
            return Language.listId["id4119"];
        }
    }

    public string Broose
    {
        get
        {
            return Language.listId["id3975"];
        }
    }

    public string BuildingIsUpgradedToMaximumLevel
    {
        get
        {
            return Language.listId["id3980"];
        }
    }

    public string TakedOnPalace
    {
        get
        {
            return Language.listId["id4112"];
        }
    }

    public string DescriptionClanCity
    {
        get
        {
            return Language.listId["id4015"];
        }
    }

    public string StrongholdProcessPanel
    {
        get
        {
            return Language.listId["id4102"];
        }
    }

    public string ExaminedDraft
    {
        get
        {
            return Language.listId["id4025"];
        }
    }

    public string ClanCityProgressesWillDisplayBonuses
    {
        get
        {
            return Language.listId["id3999"];
        }
    }

    public string Steels
    {
        get
        {
            return Language.listId["id4100"];
        }
    }

    public string YouCannotExileJarlConditionsNotBeenMet
    {
        get
        {
            return Language.listId["id4132"];
        }
    }

    /// <summary>
    /// Reads id4041, the key after the plain JarlTherNoSuchPieceEquipmentInventory (id4040).
    /// </summary>
    public string JarlTherNoSuchPieceEquipmentInventory_Text
    {
        get
        {
            return Language.listId["id4041"];
        }
    }

    public string YouDsmantleSpecialEquipmentThatInlaidGems
    {
        get
        {
            return Language.listId["id4136"];
        }
    }

    public string AllPowerCity
    {
        get
        {
            return Language.listId["id3969"];
        }
    }

    public string ClanStrongholdConstructionTime
    {
        get
        {
            return Language.listId["id4002"];
        }
    }

    public string NoForestPlace
    {
        get
        {
            return Language.listId["id4051"];
        }
    }

    public string BuildingNotConstructedYet
    {
        get
        {
            // id749 lies far below the id3966 to id4351 span that every other string property in
            // this class uses.
            return Language.listId["id749"];
        }
    }

    /// <summary>
    /// Reads id4094; its Param variant reads id4095.
    /// </summary>
    public string SpentOnResearches
    {
        get
        {
            return Language.listId["id4094"];
        }
    }

    public string ValleyOfAses
    {
        get
        {
            return Language.listId["id4127"];
        }
    }

    public string YouCanPurchaseNecessaryItemsStore
    {
        get
        {
            return Language.listId["id4133"];
        }
    }

    /// <summary>
    /// Reads id4091, just after SpentOnConstruct's id4090.
    /// </summary>
    public string SpentOnConstructParam
    {
        get
        {
            return Language.listId["id4091"];
        }
    }

    public string More_label
    {
        get
        {
            return Language.listId["id4045"];
        }
    }

    public string CityOld
    {
        get
        {
            return Language.listId["id3993"];
        }
    }

    public string NumberResourcesSentStronghold
    {
        get
        {
            return Language.listId["id4056"];
        }
    }

    public string FromClansmen
    {
        get
        {
            return Language.listId["id4033"];
        }
    }

    public string ConductingResearch
    {
        get
        {
            return Language.listId["id4334"];
        }
    }

    /// <summary>
    /// Lazily built and cached in _Research_Description; once set, the field is returned unchanged.
    /// </summary>
    public JSONArray Research_Description
    {
        get
        {
            if (_Research_Description != null)
            {
                return _Research_Description;
            }

            _Research_Description = new JSONArray();
            // 75 keys, id3813 through id3887, which follow straight on from BonusesFromResearches'
            // last key, id3812.
            Language.AddRange(_Research_Description, "id3813,id3814,id3815,id3816,id3817,id3818,id3819,id3820,id3821,id3822,id3823,id3824,id3825,id3826,id3827,id3828,id3829,id3830,id3831,id3832,id3833,id3834,id3835,id3836,id3837,id3838,id3839,id3840,id3841,id3842,id3843,id3844,id3845,id3846,id3847,id3848,id3849,id3850,id3851,id3852,id3853,id3854,id3855,id3856,id3857,id3858,id3859,id3860,id3861,id3862,id3863,id3864,id3865,id3866,id3867,id3868,id3869,id3870,id3871,id3872,id3873,id3874,id3875,id3876,id3877,id3878,id3879,id3880,id3881,id3882,id3883,id3884,id3885,id3886,id3887");
            return _Research_Description;
        }
    }

    public string ConstractionProgress
    {
        get
        {
            return Language.listId["id4311"];
        }
    }

    public string JarlTherNoSuchPieceEquipmentInventory
    {
        get
        {
            return Language.listId["id4040"];
        }
    }

    public string TakedFromClansmen
    {
        get
        {
            return Language.listId["id4110"];
        }
    }

    public string CanSentScrollsJarlNotChief
    {
        get
        {
            return Language.listId["id3987"];
        }
    }

    public string ChangeCityName_Caption
    {
        get
        {
            return Language.listId["id3988"];
        }
    }

    public string ClanCityInfo
    {
        get
        {
            return Language.listId["id3998"];
        }
    }

    public string MyCity
    {
        get
        {
            return Language.listId["id4048"];
        }
    }

    /// <summary>
    /// Reads id4113, the key after TakedOnPalace (id4112).
    /// </summary>
    public string TakedOnPalaceParam
    {
        get
        {
            return Language.listId["id4113"];
        }
    }

    public string DraftBeingStudied
    {
        get
        {
            return Language.listId["id4017"];
        }
    }

    /// <summary>
    /// Reads id4023, paired with EmptySlot's id4022.
    /// </summary>
    public string EmptySlot_Text
    {
        get
        {
            return Language.listId["id4023"];
        }
    }

    public string CancelBuildClanCity
    {
        get
        {
            return Language.listId["id3986"];
        }
    }

    public string ContributionConvoySpeed
    {
        get
        {
            return Language.listId["id4012"];
        }
    }

    public string ResourcesInChiefStock
    {
        get
        {
            return Language.listId["id4081"];
        }
    }

    /// <summary>
    /// Reads id4074 with a fresh lookup on each access, like every other string property in this
    /// class.
    /// </summary>
    public string ReasonConstruct
    {
        get
        {
            return Language.listId["id4074"];
        }
    }
}
