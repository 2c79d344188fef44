/*
 * Groups boosts into categories with explicit codes; an unset value is 0, Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary {
    public enum BoostCategory
    {
        Undefined = 0,
        Boost = 1,
        Vip = 2,
        Dignity = 3,
        CitySkin = 4,
        AllianceCity = 5,
        DecreaseEnemyAll = 6,
    }
}
