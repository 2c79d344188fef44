using System;

// Stand-in for the Unity engine (not rebuilt): the editor's component-menu entry, no effect in the player.
namespace UnityEngine
{
    public sealed class AddComponentMenuAttribute : Attribute
    {
        public AddComponentMenuAttribute(string menuName)
        {
        }
    }
}
