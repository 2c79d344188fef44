/*
 * Codes a competition order's state with explicit values 0 to 8; Preview and Initialize take 7 and
 * 8, after Deleted.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CompetitionOrderStatus
    {
        Undefined = 0,
        Started = 1,
        RefreshPlaces = 2,
        UpdateWinners = 3,
        Awards = 4,
        Close = 5,
        Deleted = 6,
        Preview = 7,
        Initialize = 8,
    }
}
