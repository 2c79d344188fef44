/*
 * Codes a competition's state; Preview 2 and PreviewState 7, like Started 3 and Active 6, are
 * distinct codes.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary {
    public enum CompetitionStatus
    {
        Undefined = 0,
        NotStarted = 1,
        Preview = 2,
        Started = 3,
        Closing = 4,
        Deleted = 5,
        Active = 6,
        PreviewState = 7,
        Finished = 8,
    }
}
