/*
 * Codes an element's status; Draft is 0, so an unset value reads as Draft.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum BoElementStatus
    {
        Draft = 0,
        Active = 1,
        Archived = 2,
        ArchivedLive = 3,
        Suspended = 4,
    }
}
