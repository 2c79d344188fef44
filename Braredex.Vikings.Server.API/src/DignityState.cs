/*
 * Codes whether a dignity is Free, NotFree or NotApplicable; 0 is Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum DignityState
    {
        Undefined = 0,
        Free = 1,
        NotFree = 2,
        NotApplicable = 3
    }
}
