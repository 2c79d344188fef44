/*
 * Codes which kingdoms a competition condition covers; 0 means Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CompetitionConditionRuleType
    {
        Undefined = 0,
        OwnKingdom = 1,
        OtherKingdom = 2,
        AnyKingdom = 3,
    }
}
