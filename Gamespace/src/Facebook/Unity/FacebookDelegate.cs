/*
 * Generic result callback whose type parameter is constrained to IResult.
 */
namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result) where T : IResult;
}
