using System.Collections.Generic;

namespace Braredex.Vikings.Server.API.Dictionary {
    /// <summary>
    /// The three help kinds are 1 to 3, and an unset value reads as Undefined (0).
    /// </summary>
    public enum HelpType
    {
        Undefined = 0,
        Construct = 1,
        Explore = 2,
        LazaretRecover = 3,
        Research = 4,
        // The client checks research help requests under both names, so they share one code.
        ResearchHelp = Research,
    }
}
