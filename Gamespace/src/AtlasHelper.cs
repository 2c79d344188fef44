using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

/// <summary>
/// Where each map tile type sits in its texture atlas, read from the atlas config that KingdomHelper
/// preloaded: an object with one entry per tile type, {"texture", "x", "y", "w", "h", "sizeX",
/// "sizeY", "scale"}, the texture being one of the atlases it preloaded.
/// </summary>
public static class AtlasHelper
{
	public class TextureInfo
	{
		public Texture Texture;
		public float offsetX;
		public float offsetY;
		public float Width;
		public float Height;
		/// <summary>
		/// The cells the tile covers across and down.
		/// </summary>
		public int sizeX;
		public int sizeY;
		public float Scale;
	}

	private static readonly Dictionary<int, TextureInfo> _infos = new Dictionary<int, TextureInfo>();
	private static JSONNode _atlas;
	private static TextAsset _atlasAsset;

	/// <summary>
	/// The atlas place of tileType, or null when the atlas has none.
	/// </summary>
	public static TextureInfo LoadInfo(int tileType)
	{
		TextureInfo info;
		TextAsset asset;
		KingdomHelper.preloadedConfigs.TryGetValue(KingdomHelper.ATLAS_CONFIG, out asset);
		if (asset != _atlasAsset || _atlas == null)
		{
			_atlasAsset = asset;
			_atlas = asset == null ? new JSONObject() : JSON.Parse(asset.text);
			_infos.Clear();
		}
		if (_infos.TryGetValue(tileType, out info))
		{
			return info;
		}
		JSONNode node = _atlas[tileType.ToString()];
		if (node != null)
		{
			Texture2D texture;
			KingdomHelper.preloadedTextures.TryGetValue(node["texture"], out texture);
			info = new TextureInfo
			{
				Texture = texture,
				offsetX = node["x"].AsFloat,
				offsetY = node["y"].AsFloat,
				Width = node["w"].AsFloat,
				Height = node["h"].AsFloat,
				sizeX = node["sizeX"] == null ? 1 : node["sizeX"].AsInt,
				sizeY = node["sizeY"] == null ? 1 : node["sizeY"].AsInt,
				Scale = node["scale"] == null ? 1 : node["scale"].AsFloat
			};
		}
		_infos[tileType] = info;
		return info;
	}
}
