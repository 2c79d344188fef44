/*
 * Three HTTP verbs; GET is member 0 and therefore the default value.
 */
namespace Facebook.Unity
{
    public enum HttpMethod
    {
        GET,
        POST,
        DELETE,
    }
}
