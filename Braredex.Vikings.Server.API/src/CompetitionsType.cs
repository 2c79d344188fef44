/*
 * Codes competition types 1 to 11; each Special kingdom battle type sits right after its plain
 * one, e.g. KingdomsBattle 6 and SpecialKingdomsBattle 7.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CompetitionsType
    {
        Undefined = 0,
        Solo = 1,
        Alliance = 2,
        Special = 3,
        Sale = 4,
        Monstr = 5,
        KingdomsBattle = 6,
        SpecialKingdomsBattle = 7,
        KingdomsBattleRevenge = 8,
        SpecialKingdomsBattleRevenge = 9,
        KingdomAllianceBattle = 10,
        SpecialKingdomAllianceBattle = 11,
    }
}
