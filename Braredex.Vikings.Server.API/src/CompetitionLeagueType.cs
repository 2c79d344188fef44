/*
 * Codes competition leagues so that LeagueN has value N, with 0 Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CompetitionLeagueType
    {
        Undefined = 0,
        League1 = 1,
        League2 = 2,
        League3 = 3,
        League4 = 4,
        League5 = 5,
        League6 = 6,
    }
}
