/*
 * Lists the reasons an assault can fail, each with an explicit code; 0, the default, is Undefined
 * rather than a real reason.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum AssaultFailReason
    {
        Undefined = 0,
        UserKicked = 1,
        UserLate = 2,
        NonAgressionPact = 3,
        EmptyLocation = 4,
        CityReplaced = 5,
        LocationLevel = 6,
        AllianceSame = 7,
        AllianceLeave = 8,
        AssaultCancel = 9,
        AssaultLost = 10,
        KingdomBattleFinished = 11,
    }
}
