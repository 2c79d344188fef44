using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

/// <summary>
/// Where each map tile type sits in its texture atlas, read from Resources/Kingdom/Atlas: an object
/// with one entry per tile type, {"texture", "x", "y", "w", "h", "sizeX", "sizeY", "scale"}.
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

	private const string AtlasPath = "Kingdom/Atlas";

	private static readonly Dictionary<int, TextureInfo> _infos = new Dictionary<int, TextureInfo>();
	private static JSONNode _atlas;

	/// <summary>
	/// The atlas place of tileType, or null when the atlas has none.
	/// </summary>
	public static TextureInfo LoadInfo(int tileType)
	{
		TextureInfo info;
		if (_infos.TryGetValue(tileType, out info))
		{
			return info;
		}
		if (_atlas == null)
		{
			TextAsset asset = Resources.Load<TextAsset>(AtlasPath);
			_atlas = asset == null ? new JSONObject() : JSON.Parse(asset.text);
		}
		JSONNode node = _atlas[tileType.ToString()];
		if (node != null)
		{
			string texture = node["texture"];
			info = new TextureInfo
			{
				Texture = Resources.Load<Texture2D>(texture) ?? new Texture2D(0, 0) { name = texture },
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
