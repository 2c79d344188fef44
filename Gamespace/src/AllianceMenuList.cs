/// <summary>
/// Names the entries of the alliance menu, from rules, city and messages to market pages,
/// leadership changes and leaving or removing the alliance.
/// </summary>
public enum AllianceMenuList
{
    AllianceRules,
    AllianceCity,
    WallMessages,
    Statistics,
    ClanWars,
    ClanGifts,
    ClanHelp,
    ClanMarket,
    Assault,
    ClanMessages,
    LeaveClan,
    AllianceStatus,
    IncomingRequests,
    OutcomingRequests,
    ChangeName,
    ChangeArms,
    ChangeDescription,
    ChangeLeadership,
    RemoveAlliance,
    AllianceMarket,
    AllianceMarketKatalog,
    AllianceMarketHistory
}
