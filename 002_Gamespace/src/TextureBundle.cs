using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Textures loaded by path and kept until unloaded. No bundle ships, so a texture missing from
/// Resources is a blank one named after its path. The waiter gets it on the next frame, as a load does.
/// </summary>
public class TextureBundle
{
	private readonly Dictionary<string, Texture2D> _loaded = new Dictionary<string, Texture2D>();

	public void Load(LoadWaiter<Texture2D> waiter, string path)
	{
		Texture2D texture;
		if (!_loaded.TryGetValue(path, out texture))
		{
			texture = Resources.Load<Texture2D>(path) ?? new Texture2D(0, 0) { name = path };
			_loaded[path] = texture;
		}
		Helper.Wait1Frame(() => waiter.Done(texture));
	}

	public void UnloadAsset(string path)
	{
		if (path != null)
		{
			_loaded.Remove(path);
		}
	}

}
