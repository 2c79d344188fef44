using System.Collections;
using System.Collections.Generic;
using BundleCaching;
using Data;
using UnityEngine;

/// <summary>
/// The world map: the blocks of cells around the point it is centred on (the user's city at
/// first). It shows while the world view is current; the first time, it preloads the kingdom map
/// data, then draws.
/// </summary>
public class KingdomView_v2 : MonoBehaviour
{
	/// <summary>
	/// Blocks drawn on each side of the centre block.
	/// </summary>
	private const int BLOCKS_AROUND = 1;
	private const int BLOCK_COLUMNS = 4;
	private const int BLOCK_ROWS = 8;

	private readonly List<KingdomBlock> _blocks = new List<KingdomBlock>();
	private Point _center;
	private bool _loading;

	public static KingdomView_v2 Instance { get; private set; }

	public bool IsLoaded { get; private set; }

	private void Awake()
	{
		Instance = this;
		// The map caches are static: a new view starts a new game's session.
		KingdomHelper.ClearCache();
		KingdomBlock.ClearCache();
	}

	private void Start()
	{
		ViewSwitcher.Instance.Changed += ViewChangedHandler;
		gameObject.SetActive(ViewSwitcher.Instance.CurrentViewType == GUILocationType.World);
	}

	public void CenterOn(Point point)
	{
		_center = point;
		if (IsLoaded && gameObject.activeInHierarchy)
		{
			Build();
		}
	}

	private void ViewChangedHandler()
	{
		bool shown = ViewSwitcher.Instance.CurrentViewType == GUILocationType.World;
		gameObject.SetActive(shown);
		if (!shown)
		{
			return;
		}
		if (IsLoaded)
		{
			Build();
		}
		else if (!_loading)
		{
			CoreBase.PersistentCoroutines.StartCoroutine(Preload());
		}
	}

	private IEnumerator Preload()
	{
		_loading = true;
		yield return KingdomHelper.PreloadResources();
		// The loaded bundles reach the cache's index, so that the next start finds them on disk.
		BundleCache.Instance.Flush();
		_loading = false;
		IsLoaded = true;
		CoreBase.Log("Kingdom maps loaded: {0}", KingdomHelper.preloadedConfigs.Count);
		if (gameObject.activeInHierarchy)
		{
			Build();
		}
	}

	/// <summary>
	/// Draws the blocks around the centre that lie inside its kingdom, with the locations the user
	/// knows of.
	/// </summary>
	private void Build()
	{
		Clear();
		Point center = _center ?? CoreBase.Game.User.CurrentCity.Point;
		if (!CoreBase.Game.KingdomManager.KingdomsById.ContainsKey(center.Z))
		{
			return;
		}
		KingdomHelper.KingdomInfo ki = KingdomHelper.GetKingdom(center.Z);
		int blocksX = ki == null ? 1 : ki.backgroud.GetLength(0);
		int blocksY = ki == null ? 1 : ki.backgroud.GetLength(1);
		for (int x = center.X / BLOCK_COLUMNS - BLOCKS_AROUND; x <= center.X / BLOCK_COLUMNS + BLOCKS_AROUND; x++)
		{
			for (int y = center.Y / BLOCK_ROWS - BLOCKS_AROUND; y <= center.Y / BLOCK_ROWS + BLOCKS_AROUND; y++)
			{
				if (x >= 0 && y >= 0 && x < blocksX && y < blocksY)
				{
					_blocks.Add(CreateBlock(x, y, center.Z, ki));
				}
			}
		}
	}

	private void Clear()
	{
		foreach (KingdomBlock block in _blocks)
		{
			block.Clear();
			Destroy(block.gameObject);
		}
		_blocks.Clear();
	}

	/// <summary>
	/// Builds a block as its prefab holds it: a background tile, and for each cell a ground tile,
	/// a decor tile and a location.
	/// </summary>
	private KingdomBlock CreateBlock(int xC, int yC, int kingdomId, KingdomHelper.KingdomInfo ki)
	{
		var go = new GameObject("Block" + xC + "_" + yC);
		go.SetActive(false);
		go.transform.SetParent(transform);
		KingdomBlock block = go.AddComponent<KingdomBlock>();
		block.BgTile = CreateTile("Background", go.transform);
		block.ChildsTransform = new GameObject("Cells").transform;
		block.ChildsTransform.SetParent(go.transform);
		for (int y = 0; y < BLOCK_ROWS; y++)
		{
			for (int x = 0; x < BLOCK_COLUMNS; x++)
			{
				Transform cell = new GameObject("Cell" + x + "_" + y).transform;
				cell.SetParent(block.ChildsTransform);
				KingdomLocation location = new GameObject("Location").AddComponent<KingdomLocation>();
				location.transform.SetParent(cell);
				block.Config.Add(new KingdomBlock.KingdomBlockConfig
				{
					Index = new Vector2(x, y), Tile = CreateTile("Tile", cell), Decor = CreateTile("Decor", cell), Location = location
				});
			}
		}
		go.SetActive(true);
		block.Init(xC, yC, kingdomId, ki);
		foreach (KingdomBlock.KingdomBlockConfig config in block.Config)
		{
			var point = new Point(xC * BLOCK_COLUMNS + (int)config.Index.x, yC * BLOCK_ROWS + (int)config.Index.y, kingdomId);
			WorldLocationData location;
			if (CoreBase.Game.User.WorldLocations.TryGetValue(point, out location) && location.Data != null)
			{
				block.SetLocation(config.Index, location.Data);
			}
		}
		return block;
	}

	private static KingdomTile CreateTile(string name, Transform parent)
	{
		var go = new GameObject(name);
		go.AddComponent<Renderer>();
		go.transform.SetParent(parent);
		return go.AddComponent<KingdomTile>();
	}
}
