/*
 * Assigns armor categories fixed codes, with Usual as the 0 default.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary {
    public enum ArmorCategory
    {
        Usual = 0,
        Monster = 1,
        AllianceCitySpecial = 2,
        Counselor = 3,
    }
}
