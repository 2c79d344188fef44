/*
 * Share result that adds the id of the created post to IResult.
 */
namespace Facebook.Unity
{
    public interface IShareResult : IResult
    {
        string PostId { get; }
    }
}
