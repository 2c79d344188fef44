/*
 * Base contract extended by the other result interfaces here: error text, a parsed dictionary, the
 * raw response string and a cancelled flag.
 */
using System.Collections.Generic;

namespace Facebook.Unity
{
    public interface IResult
    {
        string Error { get; }

        IDictionary<string, object> ResultDictionary { get; }

        string RawResult { get; }

        bool Cancelled { get; }
    }
}
