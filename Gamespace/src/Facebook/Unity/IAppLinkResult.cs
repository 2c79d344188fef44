/*
 * App link result that exposes the URL, the target URL, the ref and a dictionary of extra values,
 * alongside the IResult members.
 */
using System.Collections.Generic;

namespace Facebook.Unity
{
    public interface IAppLinkResult : IResult
    {
        string Url { get; }

        string TargetUrl { get; }

        string Ref { get; }

        IDictionary<string, object> Extras { get; }
    }
}
