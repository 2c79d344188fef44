/*
 * Result type that adds a callback id; because it is internal, it is visible only within this
 * assembly.
 */
namespace Facebook.Unity
{
    internal interface IInternalResult : IResult
    {
        string CallbackId { get; }
    }
}
