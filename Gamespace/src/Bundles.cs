using UnityEngine;

/// <summary>
/// The loaders of the game's bundled assets: pictures, and configs read as text or bytes. A picture
/// that no bundle holds is a blank texture named after its path.
/// </summary>
public static class Bundles
{
	public static readonly AssetsLoader<Texture2D> Textures = new AssetsLoader<Texture2D>(path => new Texture2D(0, 0) { name = path });

	public static readonly AssetsLoader<TextAsset> Configs = new AssetsLoader<TextAsset>(null);
}
