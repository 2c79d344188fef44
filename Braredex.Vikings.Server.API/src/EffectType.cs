/*
 * Codes the kind of an effect; 0 Undefined differs from Default 1.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum EffectType
    {
        Undefined = 0,
        Default = 1,
        Resource = 2,
        Battle = 3,
        Mining = 4,
        Hero = 5,
        Unit = 6
    }
}
