/*
 * Assigns each alliance resource an explicit integer code from 1 to 10, with 0 kept for Undefined.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum AllianceResourceType
    {
        Undefined = 0,
        WoodExt = 1,
        StoneExt = 2,
        MetalExt = 3,
        FoodExt = 4,
        SilverExt = 5,
        Beer = 6,
        Coal = 7,
        Plate = 8,
        Steel = 9,
        Hop = 10,
    }
}
