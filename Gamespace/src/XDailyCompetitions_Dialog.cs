/*
 * Serves the localized texts of the daily competitions dialog as read-only properties, each
 * looking up a fixed key in the shared Language.listId table. Most properties are string getters
 * that repeat the lookup on every read and keep nothing, so they return whatever the table holds
 * at that moment. Three properties return SimpleJson.JSONArray lists instead. On the first read,
 * each one creates an array and hands it to Language.AddRange with a comma-separated string of
 * keys. It then stores the array in a private field and returns that same instance on every later
 * read. The constructor does nothing, so no setup call is needed before reading a property.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;

public class XDailyCompetitions_Dialog
{
    /// <summary>
    /// Cache behind LeagueName. It stays null until the first read of that property, which builds
    /// and stores the array.
    /// </summary>
    private SimpleJson.JSONArray _LeagueName;
    /// <summary>
    /// Cache behind TasksForCompetition. It is null until the first read and holds the same array
    /// from then on.
    /// </summary>
    private SimpleJson.JSONArray _TasksForCompetition;
    /// <summary>
    /// Cache behind TasksForCompetitionName. It is filled on the first read, like the other two
    /// caches.
    /// </summary>
    private SimpleJson.JSONArray _TasksForCompetitionName;
    /// <summary>
    /// Empty, so creating an instance touches nothing in Language. Every lookup waits until a
    /// property is read.
    /// </summary>
    public XDailyCompetitions_Dialog()
    {
    }

    /// <summary>
    /// Each string property has this shape: a fixed key, cast to string on each read. To change the
    /// wording shown, change the table entry for the key; renaming the property changes nothing the
    /// user sees.
    /// </summary>
    public string BattleOfClansGlobalCompetitionBetweenClansFomAroundUnitedKingdom
    {
        get
        {
            return (string)Language.listId["id1707"];
        }
    }

    public string JarlsTakingTheTopPlacesInTheQuestWillGetTheirWell_earnedReward
    {
        get
        {
            return (string)Language.listId["id5575"];
        }
    }

    /// <summary>
    /// WillStartIn (id5557), CompetitionWillStartIn (id5563) and UntilBeginingOfCompetition
    /// (id6117) read three separate keys. Editing one entry leaves the other two as they were.
    /// </summary>
    public string WillStartIn
    {
        get
        {
            return (string)Language.listId["id5557"];
        }
    }

    public string Tab_Bonus
    {
        get
        {
            return (string)Language.listId["id12047"];
        }
    }

    /// <summary>
    /// Other dialog classes also have a Win_Name property, but each one reads its own key. Here it
    /// is id5547, while the Facebook dialog uses id1713.
    /// </summary>
    public string Win_Name
    {
        get
        {
            return (string)Language.listId["id5547"];
        }
    }

    /// <summary>
    /// EarningPoints reads id791 and EarningPoints_btn reads id790. They are separate entries even
    /// though the names differ only by the suffix.
    /// </summary>
    public string EarningPoints
    {
        get
        {
            return (string)Language.listId["id791"];
        }
    }

    public string ClanAchievements
    {
        get
        {
            return (string)Language.listId["id5847"];
        }
    }

    public string YouCanViewListOfAllLeaguesInCompetition
    {
        get
        {
            return (string)Language.listId["id6263"];
        }
    }

    public string BonusesForKingdomsBattleRevenge
    {
        get
        {
            return (string)Language.listId["id12619"];
        }
    }

    public string Tasks
    {
        get
        {
            return (string)Language.listId["id5568"];
        }
    }

    /// <summary>
    /// The tab captions (Tab_Rating, Tab_Info, Tab_Points, Tab_Clan, Tab_Kingdoms, Tab_Clansmen,
    /// Tab_Bonus) each map to a separate key. Some come from the id55xx range and others from
    /// id11xxx and id12xxx.
    /// </summary>
    public string Tab_Rating
    {
        get
        {
            return (string)Language.listId["id5560"];
        }
    }

    /// <summary>
    /// Active (id7542), Ended (id7543) and Upcoming (id7544) use consecutive keys. Completed
    /// (id5555) and CompetitionCompleted (id5558) are separate entries.
    /// </summary>
    public string Active
    {
        get
        {
            return (string)Language.listId["id7542"];
        }
    }

    public string ThisCompetitionBetweenClansWhichAnyJarl_Task_Text
    {
        get
        {
            return (string)Language.listId["id1709"];
        }
    }

    public string CompetitionCompleted
    {
        get
        {
            return (string)Language.listId["id5558"];
        }
    }

    public string UntilBeginingOfCompetition
    {
        get
        {
            return (string)Language.listId["id6117"];
        }
    }

    public string VictoryInKingdomsCompetition_Text
    {
        get
        {
            return (string)Language.listId["id11617"];
        }
    }

    public string Reward
    {
        get
        {
            return (string)Language.listId["id5569"];
        }
    }

    public string YouClanHasnotYetEarnedPointsInThisCompetition
    {
        get
        {
            return (string)Language.listId["id5867"];
        }
    }

    public string InThisDailyCompetitionWithinFixedTimeJarlsfightAmongEachOtherForRightToTakeHighestRankingStepAndGetTheirRewardYouAlsoReceiveSpecialPrizesForAchievementOfEachCheckpoint
    {
        get
        {
            return (string)Language.listId["id5561"];
        }
    }

    public string ShowAllRewards
    {
        get
        {
            return (string)Language.listId["id11882"];
        }
    }

    public string ClanLigue
    {
        get
        {
            return (string)Language.listId["id3703"];
        }
    }

    public string MyClanInRanking
    {
        get
        {
            return (string)Language.listId["id11598"];
        }
    }

    public string Achievements
    {
        get
        {
            return (string)Language.listId["id5566"];
        }
    }

    /// <summary>
    /// KingdomN (id5573) and TypeN (id5549) keep their names as given. Nothing here fills in or
    /// formats the returned text; callers get the raw table value.
    /// </summary>
    public string KingdomN
    {
        get
        {
            return (string)Language.listId["id5573"];
        }
    }

    public string Tab_Clan
    {
        get
        {
            return (string)Language.listId["id11639"];
        }
    }

    public string TabInvadersAndBonus
    {
        get
        {
            return (string)Language.listId["id11884"];
        }
    }

    public string NoDailyQuests
    {
        get
        {
            return (string)Language.listId["id5579"];
        }
    }

    public string InThisDailyCompetitionWithinAllottedTimeClansAreFightingAmongThemselvesForRightToOccupyHighestLevelRankingCompetitionsAndGetYourRewardYouWillAlsoReceiveSpecialPrizesForAchievementOfEachCheckpoint
    {
        get
        {
            return (string)Language.listId["id5841"];
        }
    }

    /// <summary>
    /// OnCompetition_btn reads id789 and OnCompetition reads id792. Picking the wrong one of the
    /// pair shows a different entry.
    /// </summary>
    public string OnCompetition_btn
    {
        get
        {
            return (string)Language.listId["id789"];
        }
    }

    /// <summary>
    /// Points (id5567), NPoints (id5570), Points_Parameter (id11599), Tab_Points (id11558) and
    /// ClanPoints (id5866) are five distinct keys. Only the table decides how their texts differ.
    /// </summary>
    public string Points
    {
        get
        {
            return (string)Language.listId["id5567"];
        }
    }

    public string VictoryInKingdomsCompetition
    {
        get
        {
            return (string)Language.listId["id11616"];
        }
    }

    public string ThisCompetitionBetweenKingdomsWhichAnyJarl_Text1
    {
        get
        {
            return (string)Language.listId["id11613"];
        }
    }

    public string Completed
    {
        get
        {
            return (string)Language.listId["id5555"];
        }
    }

    public string Clan
    {
        get
        {
            return (string)Language.listId["id5551"];
        }
    }

    /// <summary>
    /// PlaceInRating (id5564) and PositionInRanking (id12642) read different keys, so each must be
    /// updated separately.
    /// </summary>
    public string PlaceInRating
    {
        get
        {
            return (string)Language.listId["id5564"];
        }
    }

    public string YouCannotGainPointsAndGetRewards
    {
        get
        {
            return (string)Language.listId["id12031"];
        }
    }

    public string ShowFullList
    {
        get
        {
            return (string)Language.listId["id5574"];
        }
    }

    public string TabInvaders
    {
        get
        {
            return (string)Language.listId["id12046"];
        }
    }

    public string Tab_Kingdoms
    {
        get
        {
            return (string)Language.listId["id11596"];
        }
    }

    public string Return
    {
        get
        {
            return (string)Language.listId["id7920"];
        }
    }

    public string Tab_Info
    {
        get
        {
            return (string)Language.listId["id5559"];
        }
    }

    public string ParticipateInDailyCompetitionsAndGetForThisVariousItemsResourcesGoldAndOtherValuablePrizesWhichWillProvideYouWithAdditionalAdvantageOverEnemy
    {
        get
        {
            return (string)Language.listId["id5548"];
        }
    }

    public string Expected
    {
        get
        {
            return (string)Language.listId["id5553"];
        }
    }

    public string TimeLimitBonus
    {
        get
        {
            return (string)Language.listId["id7919"];
        }
    }

    public string ThisClanCompetitionConductedAmongAllClansMeaningOfCompetitionIsSimpleAllClansAreCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPointsPleaseNoteThatThisCompetitionMayParticipateOnlyClan
    {
        get
        {
            return (string)Language.listId["id5577"];
        }
    }

    public string New
    {
        get
        {
            return (string)Language.listId["id5554"];
        }
    }

    public string Tab_Points
    {
        get
        {
            return (string)Language.listId["id11558"];
        }
    }

    public string TabName
    {
        get
        {
            return (string)Language.listId["id11883"];
        }
    }

    public string PointsJarlsWhoJoinedTheClanAfterCompetitionNotCountTheTotalClanPoints
    {
        get
        {
            return (string)Language.listId["id11672"];
        }
    }

    public string EarnPointsByCompletingFollowingTasksDependingOnNumberOfCompletedTasksAndAsResultScoredPointsWillChangeSizeOfRewardYouGetAfterCompletionOfCompetition
    {
        get
        {
            return (string)Language.listId["id5565"];
        }
    }

    public string Bonus
    {
        get
        {
            return (string)Language.listId["id7918"];
        }
    }

    public string UntilEndOfCompetition
    {
        get
        {
            return (string)Language.listId["id6116"];
        }
    }

    /// <summary>
    /// Built once, on first access, from a list of keys. Later reads return the stored array
    /// without touching Language again.
    /// </summary>
    public SimpleJson.JSONArray LeagueName
    {
        get
        {
            // Once the field is set, this early return skips AddRange on every later read. Changes
            // made to the table for these keys afterwards do not reach the returned array.
            if (this._LeagueName != null)
            {
                return this._LeagueName;
            }
            // The field is assigned before AddRange runs. If AddRange throws, the field still
            // holds the new array, and the next read returns that array without calling AddRange
            // again.
            this._LeagueName = new SimpleJson.JSONArray();
            // Seven keys, id5582 through id5588, are passed in ascending order as one
            // comma-separated string.
            Language.AddRange(this._LeagueName, "id5582,id5583,id5584,id5585,id5586,id5587,id5588");
            return this._LeagueName;
        }
    }

    public string Upcoming
    {
        get
        {
            return (string)Language.listId["id7544"];
        }
    }

    public string ToParticipateInThisKindOfCompetitionYouHaveToJoinClan
    {
        get
        {
            return (string)Language.listId["id6118"];
        }
    }

    public string Tab_Clansmen
    {
        get
        {
            return (string)Language.listId["id11597"];
        }
    }

    public string Connected_Win_Name_PointsMemberClan
    {
        get
        {
            return (string)Language.listId["id660"];
        }
    }

    public string ThisCompetitionBetweenKingdomsWhichAnyJarl_Text
    {
        get
        {
            return (string)Language.listId["id11611"];
        }
    }

    public string OnCompetition
    {
        get
        {
            return (string)Language.listId["id792"];
        }
    }

    public string BeCompletedIn
    {
        get
        {
            return (string)Language.listId["id5556"];
        }
    }

    public string BonusesForParticipation
    {
        get
        {
            return (string)Language.listId["id4141"];
        }
    }

    public string InvadersDisappear
    {
        get
        {
            return (string)Language.listId["id7875"];
        }
    }

    public string Ended
    {
        get
        {
            return (string)Language.listId["id7543"];
        }
    }

    public string NPoints
    {
        get
        {
            return (string)Language.listId["id5570"];
        }
    }

    public string ThisCompetitionBetweenKingdomsWhichAnyJarl_Task_Text
    {
        get
        {
            return (string)Language.listId["id11612"];
        }
    }

    public string YourLeague
    {
        get
        {
            return (string)Language.listId["id5571"];
        }
    }

    public string ThisIsAPersonalCompetitionConductedBetweenAllJarlsMeaningOfCompetitionIsSimpleAllJarlsCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPoints
    {
        get
        {
            return (string)Language.listId["id5576"];
        }
    }

    public string Points_Parameter
    {
        get
        {
            return (string)Language.listId["id11599"];
        }
    }

    public string PositionInRanking
    {
        get
        {
            return (string)Language.listId["id12642"];
        }
    }

    /// <summary>
    /// Same lazy pattern as LeagueName, but with the longest key list in the class.
    /// </summary>
    public SimpleJson.JSONArray TasksForCompetition
    {
        get
        {
            if (this._TasksForCompetition != null)
            {
                return this._TasksForCompetition;
            }
            this._TasksForCompetition = new SimpleJson.JSONArray();
            // 62 keys in six runs: id5589 to id5609 (21), id6120 to id6126 (7), id8226 to id8231
            // (6), id11682, id11683 and id11920 (3), id12658 to id12667 (10), then id4453 to
            // id4467 (15). The list is not in numeric order, and inserting a key mid-list shifts
            // the position of every key after it.
            Language.AddRange(this._TasksForCompetition, "id5589,id5590,id5591,id5592,id5593,id5594,id5595,id5596,id5597,id5598,id5599,id5600,id5601,id5602,id5603,id5604,id5605,id5606,id5607,id5608,id5609,id6120,id6121,id6122,id6123,id6124,id6125,id6126,id8226,id8227,id8228,id8229,id8230,id8231,id11682,id11683,id11920,id12658,id12659,id12660,id12661,id12662,id12663,id12664,id12665,id12666,id12667,id4453,id4454,id4455,id4456,id4457,id4458,id4459,id4460,id4461,id4462,id4463,id4464,id4465,id4466,id4467");
            return this._TasksForCompetition;
        }
    }

    public string ShowMore
    {
        get
        {
            return (string)Language.listId["id8254"];
        }
    }

    public string CompetitionWillStartIn
    {
        get
        {
            return (string)Language.listId["id5563"];
        }
    }

    public string EarnPointsByCompletingQuestsSizeOfAwardsWillDependOnTotalPointsEarnedByAllParticipantsOfYourClanInCourseOfTheCompetition
    {
        get
        {
            return (string)Language.listId["id5865"];
        }
    }

    /// <summary>
    /// Same lazy pattern as the other two arrays, cached in _TasksForCompetitionName.
    /// </summary>
    public SimpleJson.JSONArray TasksForCompetitionName
    {
        get
        {
            if (this._TasksForCompetitionName != null)
            {
                return this._TasksForCompetitionName;
            }
            this._TasksForCompetitionName = new SimpleJson.JSONArray();
            // 21 keys, id5812 through id5832, in ascending order. That matches the size of the
            // first run in TasksForCompetition, though no code here links the two lists.
            Language.AddRange(this._TasksForCompetitionName, "id5812,id5813,id5814,id5815,id5816,id5817,id5818,id5819,id5820,id5821,id5822,id5823,id5824,id5825,id5826,id5827,id5828,id5829,id5830,id5831,id5832");
            return this._TasksForCompetitionName;
        }
    }

    public string TypeN
    {
        get
        {
            return (string)Language.listId["id5549"];
        }
    }

    public string PlayerLeague
    {
        get
        {
            return (string)Language.listId["id788"];
        }
    }

    public string AllJarlsTakingTopPlacesInTheResultsTableOfTheQuestWillBeRightfullyRewardedForTheirCourageAndDetermination
    {
        get
        {
            return (string)Language.listId["id5580"];
        }
    }

    public string Leagues
    {
        get
        {
            return (string)Language.listId["id6119"];
        }
    }

    public string Elite
    {
        get
        {
            return (string)Language.listId["id5550"];
        }
    }

    /// <summary>
    /// InvadersDisappear (id7875) and JarlsMustDefeatInvaders (id7876) sit next to each other in
    /// the key range. TabInvaders (id12046) and TabInvadersAndBonus (id11884) are far from them.
    /// </summary>
    public string JarlsMustDefeatInvaders
    {
        get
        {
            return (string)Language.listId["id7876"];
        }
    }

    public string ClanPoints
    {
        get
        {
            return (string)Language.listId["id5866"];
        }
    }

    public string Global
    {
        get
        {
            return (string)Language.listId["id11580"];
        }
    }

    public string EarningPoints_btn
    {
        get
        {
            return (string)Language.listId["id790"];
        }
    }

    public string Personal
    {
        get
        {
            return (string)Language.listId["id5552"];
        }
    }

    public string TillEndOfCompetitionLeft
    {
        get
        {
            return (string)Language.listId["id5562"];
        }
    }

    /// <summary>
    /// SlotsInUse reads id4734, a key outside the ranges used by the other properties here.
    /// </summary>
    public string SlotsInUse
    {
        get
        {
            return (string)Language.listId["id4734"];
        }
    }
}
