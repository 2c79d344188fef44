/*
 * Contract for a binding that lists the paths it reads and is notified when its context changes.
 */
using System.Collections.Generic;

namespace EZData
{
    public interface IBinding
    {
        IList<string> ReferencedPaths { get; }
        void OnContextChange();
    }
}
