using System;

// Stand-in for the Unity engine (not rebuilt): an editor marker with no effect in the player.
namespace UnityEngine
{
    public sealed class HideInInspectorAttribute : Attribute
    {
    }
}
