/*
 * Codes effect categories 0 to 5 in a byte, so any added code must stay below 256.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary {
    public enum EffectCategory : byte
    {
        Undefined = 0,
        ArmorJewelriesRunes = 1,
        Research = 2,
        HeroSkills = 3,
        CounselorSkills = 4,
        CounselorPassives = 5
    }
}
