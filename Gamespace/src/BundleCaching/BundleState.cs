/*
 * States of a cached bundle plus Error; Empty is the default value, zero.
 */
namespace BundleCaching
{
    public enum BundleState
    {
        Empty,
        Loading,
        Loaded,
        Created,
        Error
    }
}
