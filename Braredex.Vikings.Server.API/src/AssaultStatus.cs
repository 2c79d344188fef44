/*
 * Codes an assault's stage; the default 0 is Undefined, neither Joining nor Attack.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum AssaultStatus
    {
        Undefined = 0,
        Joining = 1,
        Attack = 2,
    }
}
