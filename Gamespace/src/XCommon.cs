/*
 * Turns readable member names into lookups on the shared Language.listId table, with each string
 * member bound to one literal key, plus one member that gathers several texts into an array. The
 * class declares no constructor and a single field, so at a given moment every string member gives
 * the same text from any instance, while each instance builds and holds its own array.
 * Language.listId must already hold the wanted language before a member is read, and for the array
 * this matters on its first read per instance. Keys are string literals, so a mistyped key still
 * compiles and shows up only when that member is read.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Read-only view over the loaded language table. Every string property looks up its key again on
/// each read and keeps no copy, so it returns whatever table Language.listId holds at that moment.
/// Fractions is the one member that caches its result.
/// </summary>
public class XCommon
{

    /// <summary>
    /// Units and Units_Duplicate read different keys (id8114 and id11512). A translation can give
    /// them different texts, so one cannot replace the other without changing what some screens
    /// show.
    /// </summary>
    public string Units { get { return (string)Language.listId["id8114"]; } }
    /// <summary>
    /// AddAll (id2264) and Heal (id2263) have neighbouring keys but no link in code, so changing
    /// the text of one key leaves the other property unaffected.
    /// </summary>
    public string AddAll { get { return (string)Language.listId["id2264"]; } }
    /// <summary>
    /// The resource names sit on neighbouring keys: Money id1141, Wood id1142, Stone id1143, Metal
    /// id1144, Food id1145, Silver id1146. Gold does not follow that run and uses id1711.
    /// </summary>
    public string Metal { get { return (string)Language.listId["id1144"]; } }
    /// <summary>
    /// GoToKingdomBtn (id4387), GoTo (id520) and Kingdom (id6454) read three separate keys, so the
    /// button text is not built from the other two words and is translated on its own.
    /// </summary>
    public string GoToKingdomBtn { get { return (string)Language.listId["id4387"]; } }
    /// <summary>
    /// TermsOfUse belongs to a second run that continues straight after the timer keys: AskQuestion
    /// id2408, GroupOnFacebook id2409, ReferenceData id2410, TermsOfUse id2411 and PrivacyPolicy
    /// id2412. Together with the timers, every key from id2403 through id2412 is in use.
    /// </summary>
    public string TermsOfUse { get { return (string)Language.listId["id2411"]; } }
    public string Level { get { return (string)Language.listId["id688"]; } }
    /// <summary>
    /// ImproveResearches (id1030) and ImproveNowResearches (id1031) form one adjacent pair, and
    /// Improve (id537) with ImproveNow (id538) forms another. The four keys are independent, so the
    /// research wording can differ from the general one.
    /// </summary>
    public string ImproveResearches { get { return (string)Language.listId["id1030"]; } }
    public string Conduct { get { return (string)Language.listId["id751"]; } }
    public string DeleteLetter { get { return (string)Language.listId["id2280"]; } }
    /// <summary>
    /// NoRunningProcesses belongs to the run id11873 to id11876, which holds Contains, Processes,
    /// NoRunningProcesses and ReturnTo. ReturnTo (id11876) has no link to Return (id641).
    /// </summary>
    public string NoRunningProcesses { get { return (string)Language.listId["id11875"]; } }
    public string Silver { get { return (string)Language.listId["id1146"]; } }
    /// <summary>
    /// Information_btn (id697) and Information (id2049) are separate entries, so a button caption
    /// and a label can be worded differently in the same language.
    /// </summary>
    public string Information_btn { get { return (string)Language.listId["id697"]; } }
    /// <summary>
    /// ToSearch (id2846) and Search (id1185) are separate entries. Picking the wrong one at a call
    /// site compiles and shows only as different wording.
    /// </summary>
    public string ToSearch { get { return (string)Language.listId["id2846"]; } }
    /// <summary>
    /// AcceptInvitation id2058, CancelInvitation id2059 and CancelRequest id2060 are consecutive,
    /// while RejectInvitation sits apart at id2284. Cancel (id515) is yet another key, so the
    /// general cancel text does not feed these.
    /// </summary>
    public string AcceptInvitation { get { return (string)Language.listId["id2058"]; } }
    public string BuyAndApply { get { return (string)Language.listId["id513"]; } }
    public string Assault { get { return (string)Language.listId["id544"]; } }
    /// <summary>
    /// PointsOfValour (id5833) and PointsOfLoyalty (id5834) are adjacent keys for two different
    /// point names. Neither is read by GetPoints (id1794) or GetVipPoints (id2927).
    /// </summary>
    public string PointsOfValour { get { return (string)Language.listId["id5833"]; } }
    public string NoClan { get { return (string)Language.listId["id3704"]; } }
    public string Fulfil { get { return (string)Language.listId["id1201"]; } }
    /// <summary>
    /// Three separate keys carry deblock wording: Deblock id543, DeblockAllUser_btn id740 and
    /// DeblockChosen id2415. Unlock (id6299) is a fourth, unrelated key.
    /// </summary>
    public string DeblockChosen { get { return (string)Language.listId["id2415"]; } }
    /// <summary>
    /// The timer units use five consecutive keys: Timer_Day id2403, Timer_Hour id2404, Timer_Minute
    /// id2405, Timer_Second id2406, Timer_Week id2407. They are declared in scattered places, so
    /// check that run before reusing a nearby key.
    /// </summary>
    public string Timer_Hour { get { return (string)Language.listId["id2404"]; } }
    public string Expand { get { return (string)Language.listId["id2016"]; } }
    public string InformationAboutClan { get { return (string)Language.listId["id12621"]; } }
    /// <summary>
    /// SendMarch lies inside the densest run of the table. Each key from id500 to id544 is read by
    /// a property here, 45 in all, from Alliances (id500) to Assault (id544), so that range has no
    /// free key for a new entry.
    /// </summary>
    public string SendMarch { get { return (string)Language.listId["id518"]; } }
    public string Collect { get { return (string)Language.listId["id530"]; } }
    public string ImproveNowResearches { get { return (string)Language.listId["id1031"]; } }
    /// <summary>
    /// BonusVipLevel_Btn (id712), VipStatuses (id2582), BuyVIP (id512) and GetVipPoints (id2927)
    /// are four unrelated keys, so the VIP wording can differ between them.
    /// </summary>
    public string BonusVipLevel_Btn { get { return (string)Language.listId["id712"]; } }
    public string PrivacyPolicy { get { return (string)Language.listId["id2412"]; } }
    /// <summary>
    /// ApplyingThisTtemWillGiveYouFollowingBonuses (id11439) directly follows ItemInfo (id11438),
    /// and Bonuses (id2597) is separate. The getter hands back the stored text unchanged, so any
    /// list of bonuses shown with it comes from the caller.
    /// </summary>
    public string ApplyingThisTtemWillGiveYouFollowingBonuses { get { return (string)Language.listId["id11439"]; } }
    public string Units_Duplicate { get { return (string)Language.listId["id11512"]; } }
    /// <summary>
    /// DialogNotEnoughStoneCaption (id8179) follows HowGetStoneBtn (id8178), and MomentBtn is
    /// id8181. The caption's key is not derived from Stone (id1143), so changing the resource text
    /// does not change this caption.
    /// </summary>
    public string DialogNotEnoughStoneCaption { get { return (string)Language.listId["id8179"]; } }
    /// <summary>
    /// Enter2 (id6399) and Enter (id3464) read different keys, and the suffix carries no meaning
    /// beyond that.
    /// </summary>
    public string Enter2 { get { return (string)Language.listId["id6399"]; } }
    /// <summary>
    /// Send (id517), SendRequest (id2050), SendMessage (id2254) and SendBack (id2393) are four
    /// separate entries. Only Send sits in the id500 to id544 run.
    /// </summary>
    public string Send { get { return (string)Language.listId["id517"]; } }
    public string Information { get { return (string)Language.listId["id2049"]; } }
    public string Heal { get { return (string)Language.listId["id2263"]; } }
    public string Reconnaissance { get { return (string)Language.listId["id542"]; } }
    /// <summary>
    /// ChangePosition_Btn (id729) and ChangePosition (id2118) are distinct entries. Swapping the
    /// properties at a call site changes the text shown.
    /// </summary>
    public string ChangePosition_Btn { get { return (string)Language.listId["id729"]; } }
    public string DeleteProfile { get { return (string)Language.listId["id2428"]; } }
    public string Skills { get { return (string)Language.listId["id2598"]; } }
    public string TimeLeft { get { return (string)Language.listId["id735"]; } }
    public string RejectApplication { get { return (string)Language.listId["id2144"]; } }
    public string Procure { get { return (string)Language.listId["id5862"]; } }
    public string ToAttack { get { return (string)Language.listId["id502"]; } }
    public string Destroy { get { return (string)Language.listId["id1993"]; } }
    /// <summary>
    /// SpeedUpOn (id7927) and TimeDicreasedOn (id7928) are adjacent keys, and SpeedUp (id539) is a
    /// separate, much lower key. Any amount shown with these texts is added by the caller, because
    /// the getters only return stored text.
    /// </summary>
    public string SpeedUpOn { get { return (string)Language.listId["id7927"]; } }
    public string Action { get { return (string)Language.listId["id6021"]; } }
    /// <summary>
    /// Start (id532), Begin (id2578) and StartGame (id4991) are three distinct keys, and StartGame
    /// sits right before Continue (id4992).
    /// </summary>
    public string Start { get { return (string)Language.listId["id532"]; } }
    public string Deselect { get { return (string)Language.listId["id2083"]; } }
    public string ChangeLanguage { get { return (string)Language.listId["id528"]; } }
    public string Remove { get { return (string)Language.listId["id6236"]; } }
    public string HidePanel { get { return (string)Language.listId["id12620"]; } }
    /// <summary>
    /// Title (id6327) and ChangeTitle (id2429) are unrelated keys. ChangeTitle belongs to the run
    /// ChangeName id2426, ChangeIcon id2427, DeleteProfile id2428 and ChangeTitle id2429.
    /// </summary>
    public string Title { get { return (string)Language.listId["id6327"]; } }
    public string Open { get { return (string)Language.listId["id2005"]; } }
    /// <summary>
    /// Alliance (id5886), Alliance_btn (id724) and Alliances (id500) are three separate entries,
    /// not singular/plural or label/button forms of one key.
    /// </summary>
    public string Alliance { get { return (string)Language.listId["id5886"]; } }
    /// <summary>
    /// FullListNItems (id3454) follows ViewAllItems (id3453). Like every string property, it
    /// returns the text exactly as stored, so the caller fills in anything that must be inserted
    /// into it.
    /// </summary>
    public string FullListNItems { get { return (string)Language.listId["id3454"]; } }
    public string ToBankBtn { get { return (string)Language.listId["id8170"]; } }
    public string Demolish_btn { get { return (string)Language.listId["id746"]; } }
    public string Participate { get { return (string)Language.listId["id6238"]; } }
    public string Power { get { return (string)Language.listId["id5516"]; } }
    public string Wood { get { return (string)Language.listId["id1142"]; } }
    public string StartGame { get { return (string)Language.listId["id4991"]; } }
    public string Complete { get { return (string)Language.listId["id1811"]; } }
    /// <summary>
    /// Link (id1717) and Unlink (id1720) are not adjacent, so the two texts are independent entries
    /// rather than one pair of keys.
    /// </summary>
    public string Link { get { return (string)Language.listId["id1717"]; } }
    public string LoadSet { get { return (string)Language.listId["id12816"]; } }
    public string AskQuestion { get { return (string)Language.listId["id2408"]; } }
    public string Combine { get { return (string)Language.listId["id1968"]; } }
    public string ClanUstav { get { return (string)Language.listId["id12622"]; } }
    public string Yes { get { return (string)Language.listId["id506"]; } }
    public string MoreInfo { get { return (string)Language.listId["id7890"]; } }
    public string Back { get { return (string)Language.listId["id541"]; } }
    public string WriteMessage { get { return (string)Language.listId["id2080"]; } }
    public string Continue { get { return (string)Language.listId["id4992"]; } }
    public string Reinforcement { get { return (string)Language.listId["id523"]; } }
    public string Deblock { get { return (string)Language.listId["id543"]; } }
    public string JoinClan { get { return (string)Language.listId["id1160"]; } }
    public string VipStatuses { get { return (string)Language.listId["id2582"]; } }
    public string Reload { get { return (string)Language.listId["id8051"]; } }
    /// <summary>
    /// Noo (id514) and Yes (id506) are independent keys, and Cancel (id515) follows Noo directly,
    /// so each answer text is translated separately.
    /// </summary>
    public string Noo { get { return (string)Language.listId["id514"]; } }
    public string Hero { get { return (string)Language.listId["id5885"]; } }
    public string Cancel { get { return (string)Language.listId["id515"]; } }
    public string GoTo { get { return (string)Language.listId["id520"]; } }
    /// <summary>
    /// Maximum (id7933) and Max (id1187) read different keys, so a language may word them
    /// differently.
    /// </summary>
    public string Maximum { get { return (string)Language.listId["id7933"]; } }
    public string Claim { get { return (string)Language.listId["id12608"]; } }
    public string Agree { get { return (string)Language.listId["id7560"]; } }
    public string Timer_Week { get { return (string)Language.listId["id2407"]; } }
    public string MomentBtn { get { return (string)Language.listId["id8181"]; } }
    public string Copy { get { return (string)Language.listId["id2381"]; } }
    public string ClearBtn { get { return (string)Language.listId["id12027"]; } }
    public string ItemInfo { get { return (string)Language.listId["id11438"]; } }
    public string Review { get { return (string)Language.listId["id2784"]; } }
    public string Teleport { get { return (string)Language.listId["id533"]; } }
    public string MarkAsRead { get { return (string)Language.listId["id2230"]; } }
    public string Free { get { return (string)Language.listId["id727"]; } }
    public string Change_btn { get { return (string)Language.listId["id793"]; } }
    public string Gold { get { return (string)Language.listId["id1711"]; } }
    /// <summary>
    /// btnBankRefresh (id12616), Bank (id1080) and ToBankBtn (id8170) are three separate keys, and
    /// none of them is built from another.
    /// </summary>
    public string btnBankRefresh { get { return (string)Language.listId["id12616"]; } }
    public string SelectAll { get { return (string)Language.listId["id505"]; } }
    public string SendRequest { get { return (string)Language.listId["id2050"]; } }
    public string Loading { get { return (string)Language.listId["id8101"]; } }
    public string SendMessage { get { return (string)Language.listId["id2254"]; } }
    public string Activate { get { return (string)Language.listId["id2929"]; } }
    public string DisconnectFromFacebook { get { return (string)Language.listId["id2876"]; } }
    /// <summary>
    /// Confirm (id12906) and RebuildBaseCloseFractionChange (id12907) sit just below the three
    /// faction keys id12910 to id12912 that Fractions loads. No string property reads those three
    /// keys, so they are reachable here only through Fractions.
    /// </summary>
    public string Confirm { get { return (string)Language.listId["id12906"]; } }
    public string WriteToLeader { get { return (string)Language.listId["id2215"]; } }
    public string ViewAllItems { get { return (string)Language.listId["id3453"]; } }
    public string ReadMessage { get { return (string)Language.listId["id2302"]; } }
    public string Previous { get { return (string)Language.listId["id2332"]; } }
    public string Edit { get { return (string)Language.listId["id527"]; } }
    public string Purchase { get { return (string)Language.listId["id5863"]; } }
    public string CancelRequest { get { return (string)Language.listId["id2060"]; } }
    /// <summary>
    /// Despite its name, this property does the same lookup as every other string property: one
    /// fixed key, with no check of the current language and no parameter.
    /// </summary>
    public string ParameterWithQuotesForTheRussian { get { return (string)Language.listId["id4197"]; } }
    public string EnterText_Label { get { return (string)Language.listId["id717"]; } }
    public string Bonuses { get { return (string)Language.listId["id2597"]; } }
    public string InviteToClan { get { return (string)Language.listId["id2790"]; } }
    public string TimeDicreasedOn { get { return (string)Language.listId["id7928"]; } }
    public string BuildNow { get { return (string)Language.listId["id525"]; } }
    public string ChangeIcon { get { return (string)Language.listId["id2427"]; } }
    /// <summary>
    /// btnCrush (id8291) and btnFuse (id8255) are separate keys, as are Combine (id1968) and Mix
    /// (id522).
    /// </summary>
    public string btnCrush { get { return (string)Language.listId["id8291"]; } }
    public string Timer_Second { get { return (string)Language.listId["id2406"]; } }
    public string SetUp { get { return (string)Language.listId["id7508"]; } }
    /// <summary>
    /// Faction_btn (id828) and Faction (id829) are adjacent but separate keys. Neither one is part
    /// of the list that Fractions builds.
    /// </summary>
    public string Faction_btn { get { return (string)Language.listId["id828"]; } }
    public string Facebook_label { get { return (string)Language.listId["id819"]; } }
    public string Random { get { return (string)Language.listId["id2034"]; } }
    /// <summary>
    /// Priobrtesti_btn (id731) is independent of Buy (id511), Procure (id5862) and Purchase
    /// (id5863), so it can be worded differently from each.
    /// </summary>
    public string Priobrtesti_btn { get { return (string)Language.listId["id731"]; } }
    public string KingdomsMapBtn { get { return (string)Language.listId["id11655"]; } }
    public string CitySkinCaption { get { return (string)Language.listId["id11484"]; } }
    public string Message { get { return (string)Language.listId["id2916"]; } }
    public string ChangeTitle { get { return (string)Language.listId["id2429"]; } }
    public string Bank { get { return (string)Language.listId["id1080"]; } }
    public string HelpAll { get { return (string)Language.listId["id2104"]; } }
    public string ImproveNow { get { return (string)Language.listId["id538"]; } }
    public string SendBack { get { return (string)Language.listId["id2393"]; } }
    /// <summary>
    /// Done (id11497), Complete (id1811) and Fulfil (id1201) are three different keys, and Complete
    /// sits right before GoOn (id1812).
    /// </summary>
    public string Done { get { return (string)Language.listId["id11497"]; } }
    public string Select { get { return (string)Language.listId["id6254"]; } }
    /// <summary>
    /// RestoreSavedAccountBtn (id11507) and btnAccount (id11502) are close but separate, and
    /// Restore (id504) is unrelated to both.
    /// </summary>
    public string RestoreSavedAccountBtn { get { return (string)Language.listId["id11507"]; } }
    public string Enter { get { return (string)Language.listId["id3464"]; } }
    public string ResurrectionBtn { get { return (string)Language.listId["id8089"]; } }
    public string Timer_Day { get { return (string)Language.listId["id2403"]; } }
    public string Hide { get { return (string)Language.listId["id2017"]; } }
    public string Achievements { get { return (string)Language.listId["id7703"]; } }
    public string Buy { get { return (string)Language.listId["id511"]; } }
    public string ReplaceBtn { get { return (string)Language.listId["id11540"]; } }
    public string btnAccount { get { return (string)Language.listId["id11502"]; } }
    public string Save { get { return (string)Language.listId["id531"]; } }
    public string Capture { get { return (string)Language.listId["id508"]; } }
    public string Restore { get { return (string)Language.listId["id504"]; } }
    public string AppointLeader { get { return (string)Language.listId["id2161"]; } }
    public string CancelInvitation { get { return (string)Language.listId["id2059"]; } }
    public string Spy { get { return (string)Language.listId["id540"]; } }
    /// <summary>
    /// Info (id6293) is one of several separate information texts, alongside Information_btn
    /// (id697), Information (id2049), ItemInfo (id11438) and MoreInfo (id7890).
    /// </summary>
    public string Info { get { return (string)Language.listId["id6293"]; } }
    public string Store { get { return (string)Language.listId["id1701"]; } }
    public string Rate { get { return (string)Language.listId["id6338"]; } }
    public string ToCity { get { return (string)Language.listId["id807"]; } }
    public string ReferenceData { get { return (string)Language.listId["id2410"]; } }
    /// <summary>
    /// Stays null until Fractions is first read. Null is the only signal that the list has not been
    /// built yet.
    /// </summary>
    private SimpleJson.JSONArray _Fractions;
    /// <summary>
    /// Builds the faction name list on first access and returns the same instance from then on.
    /// Unlike the string properties, it keeps the texts of the language that was loaded at that
    /// first read. A later change of the table does not refresh it, because nothing here resets the
    /// field to null. Callers share this one array, so adding to or removing from it changes what
    /// every later reader sees.
    /// </summary>
    public SimpleJson.JSONArray Fractions
    {
        get
        {
            // Once the field is set, it is returned as is, without checking how many entries it
            // holds.
            if (_Fractions != null)
            {
                return _Fractions;
            }
            // The field is assigned before AddRange runs. If AddRange throws, the field is left
            // holding the array as far as it was filled, and later reads return that array instead
            // of building it again.
            _Fractions = new SimpleJson.JSONArray();
            // The three faction keys are passed as one comma-separated string. Adding a faction
            // means adding its key to this string. The list holds only what AddRange puts in it
            // here.
            Language.AddRange(_Fractions, "id12910,id12911,id12912");
            // The cache lives in an instance field, so a new XCommon instance builds its own array
            // from whatever table is loaded when it is first read. Only an instance that has
            // already read Fractions keeps the earlier texts.
            return _Fractions;
        }
    }
    /// <summary>
    /// Attack (id501), ToAttack (id502), Assault (id544) and Onslaught (id6217) are four
    /// independent keys, so no attack wording is shared between them.
    /// </summary>
    public string Attack { get { return (string)Language.listId["id501"]; } }
    public string Max { get { return (string)Language.listId["id1187"]; } }
    /// <summary>
    /// Return (id641), ReturnTo (id11876) and SendBack (id2393) read three unrelated keys.
    /// </summary>
    public string Return { get { return (string)Language.listId["id641"]; } }
    public string ChangeNameOfCity { get { return (string)Language.listId["id3151"]; } }
    public string Unlock { get { return (string)Language.listId["id6299"]; } }
    /// <summary>
    /// Create (id1989) and CreateClan (id2037) are separate. So are Join (id2040) and JoinClan
    /// (id1160), where the clan form has the lower key.
    /// </summary>
    public string Create { get { return (string)Language.listId["id1989"]; } }
    public string GetMaterial { get { return (string)Language.listId["id1969"]; } }
    public string Form { get { return (string)Language.listId["id6298"]; } }
    public string Join { get { return (string)Language.listId["id2040"]; } }
    public string KnowledgeBtn { get { return (string)Language.listId["id8083"]; } }
    public string HowGetStoneBtn { get { return (string)Language.listId["id8178"]; } }
    public string SpeedUp { get { return (string)Language.listId["id539"]; } }
    public string Boosts { get { return (string)Language.listId["id977"]; } }
    public string Withdraw { get { return (string)Language.listId["id516"]; } }
    public string ChooseSide { get { return (string)Language.listId["id737"]; } }
    public string Craft { get { return (string)Language.listId["id2216"]; } }
    public string btnFuse { get { return (string)Language.listId["id8255"]; } }
    /// <summary>
    /// Invate (id12152) and InviteToClan (id2790) are independent keys. The spelling of a property
    /// name has no bearing on the key it reads.
    /// </summary>
    public string Invate { get { return (string)Language.listId["id12152"]; } }
    public string DeleteChosen { get { return (string)Language.listId["id2082"]; } }
    public string Dismiss { get { return (string)Language.listId["id1821"]; } }
    public string Train { get { return (string)Language.listId["id534"]; } }
    public string Block { get { return (string)Language.listId["id503"]; } }
    public string Use { get { return (string)Language.listId["id963"]; } }
    public string Miles { get { return (string)Language.listId["id11636"]; } }
    public string GoOn { get { return (string)Language.listId["id1812"]; } }
    public string GetPoints { get { return (string)Language.listId["id1794"]; } }
    public string ChangeLook { get { return (string)Language.listId["id2853"]; } }
    public string Add { get { return (string)Language.listId["id2231"]; } }
    public string ExpelFromClan { get { return (string)Language.listId["id2855"]; } }
    public string Onslaught { get { return (string)Language.listId["id6217"]; } }
    public string RemoveSelected { get { return (string)Language.listId["id3463"]; } }
    public string Faction { get { return (string)Language.listId["id829"]; } }
    public string Alliance_btn { get { return (string)Language.listId["id724"]; } }
    public string GetVipPoints { get { return (string)Language.listId["id2927"]; } }
    /// <summary>
    /// FacebookBtn id11528, GooglePlayBtn id11529 and GameCenterBtn id11530 form a consecutive run.
    /// Facebook_label (id819), GroupOnFacebook (id2409) and DisconnectFromFacebook (id2876) are
    /// separate keys elsewhere.
    /// </summary>
    public string GameCenterBtn { get { return (string)Language.listId["id11530"]; } }
    public string Update { get { return (string)Language.listId["id4975"]; } }
    public string FacebookBtn { get { return (string)Language.listId["id11528"]; } }
    public string TrainNow { get { return (string)Language.listId["id535"]; } }
    public string SkillBtn { get { return (string)Language.listId["id8082"]; } }
    public string Help { get { return (string)Language.listId["id1186"]; } }
    public string Support { get { return (string)Language.listId["id3303"]; } }
    /// <summary>
    /// EquipHero (id226) and TakeOffFromHero (id227) are adjacent, with BuyAndGift (id219) just
    /// below, and Hero (id5885) is a separate entry.
    /// </summary>
    public string EquipHero { get { return (string)Language.listId["id226"]; } }
    public string Take { get { return (string)Language.listId["id507"]; } }
    public string Leagues { get { return (string)Language.listId["id6264"]; } }
    public string Hire { get { return (string)Language.listId["id1825"]; } }
    public string Management { get { return (string)Language.listId["id2116"]; } }
    public string RejectInvitation { get { return (string)Language.listId["id2284"]; } }
    public string Money { get { return (string)Language.listId["id1141"]; } }
    public string GroupOnFacebook { get { return (string)Language.listId["id2409"]; } }
    public string Mark { get { return (string)Language.listId["id3409"]; } }
    public string BuyAndGift { get { return (string)Language.listId["id219"]; } }
    public string TakeOffFromHero { get { return (string)Language.listId["id227"]; } }
    /// <summary>
    /// Experience (id1140) sits directly before the resource run that starts with Money (id1141),
    /// but it is not one of the resource names.
    /// </summary>
    public string Experience { get { return (string)Language.listId["id1140"]; } }
    public string BuyVIP { get { return (string)Language.listId["id512"]; } }
    public string RebuildBaseCloseFractionChange { get { return (string)Language.listId["id12907"]; } }
    public string Restart { get { return (string)Language.listId["id519"]; } }
    public string ReturnTo { get { return (string)Language.listId["id11876"]; } }
    public string Timer_Minute { get { return (string)Language.listId["id2405"]; } }
    public string Selected { get { return (string)Language.listId["id804"]; } }
    public string ImproveStorage { get { return (string)Language.listId["id1179"]; } }
    public string GooglePlayBtn { get { return (string)Language.listId["id11529"]; } }
    /// <summary>
    /// ContactSupportCaption (id12045), Support (id3303) and AskQuestion (id2408) are three
    /// separate keys.
    /// </summary>
    public string ContactSupportCaption { get { return (string)Language.listId["id12045"]; } }
    public string Explore { get { return (string)Language.listId["id509"]; } }
    public string Apply { get { return (string)Language.listId["id526"]; } }
    public string Build { get { return (string)Language.listId["id524"]; } }
    public string Food { get { return (string)Language.listId["id1145"]; } }
    public string Next { get { return (string)Language.listId["id2331"]; } }
    public string RemoveBuilding { get { return (string)Language.listId["id529"]; } }
    public string Delete { get { return (string)Language.listId["id536"]; } }
    public string Move { get { return (string)Language.listId["id521"]; } }
    /// <summary>
    /// BuildingN (id691) and Level (id688) are near each other but read separate keys.
    /// </summary>
    public string BuildingN { get { return (string)Language.listId["id691"]; } }
    public string DeblockAllUser_btn { get { return (string)Language.listId["id740"]; } }
    public string Begin { get { return (string)Language.listId["id2578"]; } }
    public string Mix { get { return (string)Language.listId["id522"]; } }
    public string Contains { get { return (string)Language.listId["id11873"]; } }
    /// <summary>
    /// Close (id1995), Hide (id2017) and HidePanel (id12620) are three keys, and Hide follows
    /// Expand (id2016) directly.
    /// </summary>
    public string Close { get { return (string)Language.listId["id1995"]; } }
    public string Unlink { get { return (string)Language.listId["id1720"]; } }
    public string CreateClan { get { return (string)Language.listId["id2037"]; } }
    public string ExploreNow { get { return (string)Language.listId["id510"]; } }
    public string Search { get { return (string)Language.listId["id1185"]; } }
    /// <summary>
    /// DeleteReport id2330, Next id2331 and Previous id2332 are consecutive even though the
    /// properties are declared in a different order. Declaration order has no effect on lookups.
    /// </summary>
    public string DeleteReport { get { return (string)Language.listId["id2330"]; } }
    public string Improve { get { return (string)Language.listId["id537"]; } }
    public string Kingdom { get { return (string)Language.listId["id6454"]; } }
    public string ChangeName { get { return (string)Language.listId["id2426"]; } }
    public string PointsOfLoyalty { get { return (string)Language.listId["id5834"]; } }
    public string ChangePosition { get { return (string)Language.listId["id2118"]; } }
    public string AcceptToClan { get { return (string)Language.listId["id2143"]; } }
    public string FreeOfCharge { get { return (string)Language.listId["id2817"]; } }
    public string Attach { get { return (string)Language.listId["id1086"]; } }
    public string Processes { get { return (string)Language.listId["id11874"]; } }
    public string Discuss { get { return (string)Language.listId["id3417"]; } }
    public string DeleteContact { get { return (string)Language.listId["id2169"]; } }
    public string Alliances { get { return (string)Language.listId["id500"]; } }
    public string Stone { get { return (string)Language.listId["id1143"]; } }
    /// <summary>
    /// ChangeSkin (id11435), CitySkinCaption (id11484) and ChangeLook (id2853) read three unrelated
    /// keys.
    /// </summary>
    public string ChangeSkin { get { return (string)Language.listId["id11435"]; } }
    public string Disassemble { get { return (string)Language.listId["id1200"]; } }
    public string Material { get { return (string)Language.listId["id4730"]; } }
    /// <summary>
    /// Armor (id4731) directly follows Material (id4730), while GetMaterial (id1969) reads a
    /// separate key.
    /// </summary>
    public string Armor { get { return (string)Language.listId["id4731"]; } }
    /// <summary>
    /// ExileBtn (id4834), ExpelFromClan (id2855) and Dismiss (id1821) are separate keys, so each
    /// removal wording is translated on its own.
    /// </summary>
    public string ExileBtn { get { return (string)Language.listId["id4834"]; } }
}
