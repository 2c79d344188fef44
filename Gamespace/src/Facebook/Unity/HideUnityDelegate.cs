/*
 * Callback whose flag tells whether Unity is being shown.
 */
namespace Facebook.Unity
{
    public delegate void HideUnityDelegate(bool isUnityShown);
}
