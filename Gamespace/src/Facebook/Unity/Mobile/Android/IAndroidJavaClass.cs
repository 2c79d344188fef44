namespace Facebook.Unity.Mobile.Android
{
    using UnityEngine;

    /// <summary>
    /// Interface for AndroidJavaClass - used to be able to implement test versions
    /// of this class.
    /// </summary>
    internal interface IAndroidJavaClass
    {
        /// <summary>
        /// The generic overload returns a value; the void overload takes params arguments.
        /// </summary>
        T CallStatic<T>(string methodName);

        void CallStatic(string methodName, params object[] args);
    }
}
