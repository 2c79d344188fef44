/*
 * Codes a city's kind; the default 0 is Undefined, neither Castle nor Base.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary {
    public enum CityType
    {
        Undefined = 0,
        Castle = 1,
        Base = 2,
    }
}
