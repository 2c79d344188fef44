/*
 * Codes the side of a battle party; the default 0 belongs to neither side.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum BattlePartySide
    {
        Undefined = 0,
        Attacker = 1,
        Defender = 2,
    }
}
