/*
 * Holds one counselor skill category, Default, which is also the enum's 0 value.
 */
using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary
{
    public enum CounselorSkillCategory
    {
        Default = 0,
    }
}
