using System;

// Stand-in for the Unity engine (not rebuilt): names a component that a script needs beside it.
namespace UnityEngine
{
    public sealed class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type requiredComponent)
        {
        }
    }
}
