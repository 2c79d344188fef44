using System;

// Stand-in for the Unity engine (not rebuilt): the project's named layers, numbered in the order of their names.
namespace UnityEngine
{
    public struct LayerMask
    {
        private static readonly string[] Layers = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "NGUI", "NGUI3D" };

        public static int NameToLayer(string layerName)
        {
            return Array.IndexOf(Layers, layerName);
        }
    }
}
