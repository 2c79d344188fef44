/*
 * Codes what a competition league is ruled by; 0 is Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CompetitionLeagueRuleType
    {
        Undefined = 0,
        Power = 1,
        CastleLevel = 2,
    }
}
