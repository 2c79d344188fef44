/*
 * Builds one block of the kingdom map from a KingdomInfo grid. Init maps each configured slot to
 * its cell coordinates and gives its foreground and decor tiles materials from static caches
 * shared by all blocks. It picks the block background by block coordinates and then hides decor
 * wherever a matching world location sits under the decor's footprint. Location, wall and bookmark
 * updates are forwarded to the KingdomLocation held by each slot, looked up by its Index through
 * the map built in Awake. ClearCache must run when the cached materials are no longer needed,
 * because it is the only place they are destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class KingdomBlock : MonoBehaviour
{

    private const string UNLIT_TRANSPARENT_SHADER = "Unlit/Transparent";
    /// <summary>
    /// Static per-layer caches keyed by tile type, so every block showing the same tile type shares
    /// one Material until ClearCache destroys it.
    /// </summary>
    private static readonly Dictionary<int, Material> _backgroundMaterialCache = new Dictionary<int, Material>();
    private static readonly Dictionary<int, Material> _decorMaterialCache = new Dictionary<int, Material>();
    private static readonly Dictionary<int, Material> _foregroundMaterialCache = new Dictionary<int, Material>();
    private static Shader decorShader;
    /// <summary>
    /// Swappable lookup steps behind the two shader properties; both start as VerifyShader.
    /// </summary>
    protected static VerifyShaderDelegate VerifyBaseBackShaderAction = VerifyShader;
    protected static VerifyShaderDelegate VerifyDecorShaderAction = VerifyShader;
    public Transform ChildsTransform;
    public List<KingdomBlockConfig> Config = new List<KingdomBlockConfig>();
    public Material DefaultBackMaterial;

    private readonly Dictionary<Vector2, KingdomBlockConfig> _configByIndex = new Dictionary<Vector2, KingdomBlockConfig>();
    private int tX,
        tY;
    public KingdomTile BgTile;
    public int SX,
        SY,
        KingdomId;

    private KingdomHelper.KingdomInfo _ki;
    /// <summary>
    /// Both shader properties write into the same static decorShader field with the same shader
    /// name, so background, foreground and decor materials are built with one shader unless a
    /// subclass overrides a property.
    /// </summary>
    protected virtual Shader BaseBackShader
    {
        get
        {
            VerifyBaseBackShaderAction(ref decorShader, UNLIT_TRANSPARENT_SHADER, VerifyBaseBackShaderAction);
            return KingdomBlock.decorShader;
        }
    }
        
    protected virtual Shader DecorShader
    {
        get
        {
            VerifyDecorShaderAction(ref decorShader,UNLIT_TRANSPARENT_SHADER, VerifyDecorShaderAction);
            return KingdomBlock.decorShader;
        }
    }

    /// <summary>
    /// Writes the result of Shader.Find for the given name into the ref field, which ends up null
    /// when no shader of that name exists.
    /// </summary>
    protected static void VerifyShader(ref Shader shader, string name, VerifyShaderDelegate action)
    {
        shader = Shader.Find(name);
        if (shader != null)
        {
            action = EmptyVerify;
        }
    }

    private static void EmptyVerify(ref Shader s, string n, VerifyShaderDelegate del)
    {
    }

    /// <summary>
    /// Indexes the serialized slots by their Index; Dictionary.Add throws if two slots share an
    /// Index, and the Set/Clear methods below throw for an Index not listed here.
    /// </summary>
    private void Awake()
    {
        for (var i = 0; i < Config.Count; i++)
        {
            _configByIndex.Add(Config[i].Index, Config[i]);
        }
    }

    /// <summary>
    /// Ignores the update type and the ids and refreshes the bookmark state of every slot's
    /// location.
    /// </summary>
    private void BookmarkChanged(UpdateTypes type, List<int> data)
    {
        for (int i = 0; i < Config.Count; i++)
        {
            Config[i].Location.UpdateBookmark();
        }
    }

    /// <summary>
    /// Unsubscribing here pairs with the subscription in OnEnable, so a disabled or destroyed block
    /// no longer receives bookmark events.
    /// </summary>
    private void OnDisable()
    {
        CoreBase.Game.UserManager.BookmarkChanged -= BookmarkChanged;
    }

    private void OnEnable()
    {
        CoreBase.Game.UserManager.BookmarkChanged += BookmarkChanged;
    }

    /// <summary>
    /// Stores the block coordinates and kingdom info, which UpdateConfigDecor reads later, and then
    /// sets up every slot from that grid.
    /// </summary>
    public void Init(int xC, int yC, int kingdomId, KingdomHelper.KingdomInfo ki)
    {
        _ki = ki;
        SX = xC;
        SY = yC;
        KingdomId = kingdomId;
        // With no kingdom info the block shows the background for tile type -1, hides all child
        // tiles and still initialises each location with the cell coordinates and the passed
        // kingdom id.
        if (ki == null)
        {
            BgTile.SetMaterial(GetBackgroundMaterial(-1));
            KingdomId = 0;
            ChildsTransform.gameObject.SetActive(false);
            for (int i = 0; i < Config.Count; i++)
            {
                // A block spans 4 cell columns and 8 cell rows; for example slot Index (2,5) in
                // block (3,10) gives cell (2+12, 5+80) = (14,85).
                tX = (int)Config[i].Index.x + xC * 4;
                tY = (int)Config[i].Index.y + yC * 8;

                Config[i].Location.Init(tX, tY, kingdomId);
            }
            return;
        }
        ChildsTransform.gameObject.SetActive(true);
        for (int i = 0; i < Config.Count; i++)
        {
            tX = (int)Config[i].Index.x + xC * 4;
            tY = (int)Config[i].Index.y + yC * 8;

            short currentTileType = ki.foreground[tX, tY];
            KingdomTile tile = Config[i].Tile;
            InitForegroundTile(tile, currentTileType);

            currentTileType = ki.decor[tX, tY];
            KingdomTile decor = Config[i].Decor;
            InitDecorTile(decor, currentTileType);

            Config[i].Location.Init(tX, tY, kingdomId);
        }
        // The background grid is indexed by block coordinates, not by cell coordinates, so one
        // background material covers the whole block.
        short rty = ki.backgroud[xC, yC];
        BgTile.SetMaterial(GetBackgroundMaterial(rty));

        // Runs after the tiles are activated, so decor that a location covers is hidden again.
        UpdateDecorVisibility();
    }

    /// <summary>
    /// Foreground tiles use render queue 1150, between the background at 1000 and the decor at
    /// 1300, so Unity draws them in that back-to-front order.
    /// </summary>
    protected virtual void InitForegroundTile(KingdomTile kingdomTile, short currentTileType)
    {
        InitTile(kingdomTile, currentTileType, 1150, _foregroundMaterialCache);
    }

    protected virtual void InitDecorTile(KingdomTile kingdomTile, short currentTileType)
    {
        InitTile(kingdomTile, currentTileType, 1300, _decorMaterialCache);
    }


    /// <summary>
    /// Returns a cached or newly built material for a background tile type. It tries the atlas
    /// entry first, then a copy of DefaultBackMaterial, and finally the material for the kingdom's
    /// background tile at (0,0).
    /// </summary>
    private Material GetBackgroundMaterial(int tileType)
    {
        Material result;
        if (_backgroundMaterialCache.TryGetValue(tileType, out result))
        {
            return result;
        }

        AtlasHelper.TextureInfo ti = AtlasHelper.LoadInfo(tileType);
        if (ti != null)
        {
            result = CreateTextureInfoMaterial(ti, BaseBackShader);
        }
        else
        {
            // Copies the default material rather than sharing it, so each tile type gets its own
            // cached instance at render queue 1000.
            if (DefaultBackMaterial)
            {
                result = new Material(DefaultBackMaterial.shader);
                result.CopyPropertiesFromMaterial(DefaultBackMaterial);
                result.renderQueue = 1000;
            }
            else
            {
                // The recursion stops when the requested type is the kingdom's own default type; a
                // null return here is not cached, so it is retried on the next call.
                KingdomHelper.KingdomInfo ki = KingdomHelper.GetKingdom(KingdomId);
                if (ki == null)
                {
                    return null;
                }
                short defBackType = ki.backgroud[0, 0];
                if (tileType == defBackType)
                {
                    return null;
                }
                result = GetBackgroundMaterial(defBackType);
            }
        }

        _backgroundMaterialCache.Add(tileType, result);
        return result;
    }

    /// <summary>
    /// Points the material at the atlas sub-rectangle given by the texture info's offset and size;
    /// with no info the material carries only the shader and render queue.
    /// </summary>
    protected virtual Material CreateTextureInfoMaterial(AtlasHelper.TextureInfo ti, Shader shader, int renderQueue = 1000)
    {
        var material = new Material(shader);
        material.renderQueue = renderQueue;
        if (ti != null)
        {
            material.mainTexture = ti.Texture;
            material.mainTextureOffset = new Vector2(ti.offsetX, ti.offsetY);
            material.mainTextureScale = new Vector2(ti.Width, ti.Height);
        }
        return material;
    }

    /// <summary>
    /// Hides a slot's decor tile when any cell in the decor's atlas footprint holds a known world
    /// location other than an NPC shop or a General location. It does nothing when the kingdom data
    /// is missing, the cell has no decor, or the atlas has no entry for the decor type.
    /// </summary>
    private void UpdateConfigDecor(int z, Data.KingdomData kingdomData = null)
    {
        if ((kingdomData == null) && (!CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(KingdomId, out kingdomData)))
        {
            return;
        }

        tX = (int)Config[z].Index.x + SX * 4;
        tY = (int)Config[z].Index.y + SY * 8;

        short currentTileType = _ki.decor[tX, tY];

        if (currentTileType == -1)
        {
            return;
        }

        AtlasHelper.TextureInfo ti = AtlasHelper.LoadInfo(currentTileType);
        if (ti == null)
        {
            return;
        }

        var show = false;
        var calcIndex = new Point();
        var otherKingdom = false;

        // Walks the footprint sizeX by sizeY from the decor's anchor cell and stops at the first
        // cell that holds a qualifying location.
        for (int ixz = 0; ixz < ti.sizeX; ixz++)
        {
            for (int iyz = 0; iyz < ti.sizeY; iyz++)
            {
                // Resets to the home kingdom's grid point on every footprint cell, so each wrap
                // below is relative to this block's kingdom.
                calcIndex.X = kingdomData.Point.X;
                calcIndex.Y = kingdomData.Point.Y;

                int x1;
                int y1;
                CalcCellIndex(tX, tY, ixz, iyz, out x1, out y1);


                // Cells past the 512 by 1024 grid edge are wrapped by one grid width or height
                // into the neighbouring kingdom, found by its grid point; for example x1 = -2
                // becomes 510 with the kingdom point's X one lower.
                if (x1 < 0)
                {
                    calcIndex.X--;
                    x1 += 512;
                    otherKingdom = true;
                }
                if (x1 > 511)
                {
                    calcIndex.X++;
                    x1 -= 512;
                    otherKingdom = true;
                }
                if (y1 < 0)
                {
                    calcIndex.Y--;
                    y1 += 1024;
                    otherKingdom = true;
                }
                if (y1 > 1023)
                {
                    calcIndex.Y++;
                    y1 -= 1024;
                    otherKingdom = true;
                }

                Data.KingdomData kd;
                if (otherKingdom)
                {
                    if (!CoreBase.Game.KingdomManager.KingdomsByPoint.TryGetValue(calcIndex, out kd))
                    {
                        continue;
                    }
                }
                else
                {
                    kd = kingdomData;
                }
                Data.WorldLocationData wl;
                if (!CoreBase.Game.User.WorldLocations.TryGetValue(new Point(x1, y1, kd.KingdomId), out wl))
                {
                    continue;
                }
                if (wl == null)
                {
                    continue;
                }
                // A location with no data, an NPC shop or a General location does not hide the
                // decor.
                if ((wl.Data == null) || (wl.Data.Type == Braredex.Vikings.Server.API.Dictionary.LocationType.NPC_SHOP) ||
                    (wl.Data.Type == Braredex.Vikings.Server.API.Dictionary.LocationType.General))
                {
                    continue;
                }
                show = true;
                break;
            }
            if (show)
            {
                break;
            }
        }

        // Decor stays visible when no covering location was found.
        Config[z].Decor.gameObject.SetActive(!show);
    }

    /// <summary>
    /// Fetches the kingdom data once and passes it to every slot, so UpdateConfigDecor does not
    /// repeat the lookup.
    /// </summary>
    public void UpdateDecorVisibility()
    {
        if ((_ki == null) || (CoreBase.Game.User == null))
        {
            return;
        }
        Data.KingdomData kingdomData;
        if (!CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(KingdomId, out kingdomData))
        {
            return;
        }

        for (int i = 0; i < Config.Count; i++)
        {
            UpdateConfigDecor(i, kingdomData);
        }
    }

    /// <summary>
    /// Steps from cell (x, y) by a footprint offset on a grid where horizontal shifts depend on
    /// whether the row is odd or even. For example (10,4) with offsets (1,1): y1 = 5, x1 = 10 +
    /// floor(2/2) = 11, x1 = 11 - ceil(1/2) = 10, y1 = 6, giving (10,6).
    /// </summary>
    public static void CalcCellIndex(int x, int y, int xOffset, int yOffset, out int x1, out int y1)
    {
        x1 = x;
        y1 = y;

        y1 += xOffset;
        x1 += Mathf.FloorToInt((xOffset + (y % 2 == 0 ? 1 : 0)) / (float)2);
        x1 -= Mathf.CeilToInt((yOffset - (y1 % 2 == 0 ? 1 : 0)) / (float)2);
        y1 += yOffset;
    }

    /// <summary>
    /// Hides the tile for type -1. For any other type it applies the cached material for that type,
    /// creating and caching it on first use, even when the atlas has no entry for the type. It
    /// activates the tile only if the tile is inactive.
    /// </summary>
    private void InitTile(KingdomTile tile, int tileType, int renderQueue, Dictionary<int, Material> cache)
    {
        if (tileType == -1)
        {
            if (tile.gameObject.activeSelf)
            {
                tile.gameObject.SetActive(false);
            }
            return;
        }

        AtlasHelper.TextureInfo ti = AtlasHelper.LoadInfo(tileType);
        Material mat;
        if (!cache.TryGetValue(tileType, out mat))
        {
            mat = CreateTextureInfoMaterial(ti, DecorShader, renderQueue);
            cache.Add(tileType, mat);
        }

        tile.SetMaterial(mat);

        // Scale comes from the atlas entry, so a tile whose type has no entry keeps its current
        // scale.
        if (ti != null)
        {
            tile.SetScale(ti.Scale);
        }
        if (!tile.gameObject.activeSelf)
        {
            tile.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Destroys every cached material of the three layers and empties the caches. Tiles that still
    /// reference them are left with destroyed materials until they are set up again.
    /// </summary>
    public static void ClearCache()
    {
        foreach (var item in _backgroundMaterialCache)
        {
            Destroy(item.Value);
        }
        _backgroundMaterialCache.Clear();
        foreach (var item in _decorMaterialCache)
        {
            Destroy(item.Value);
        }
        _decorMaterialCache.Clear();
        foreach (var item in _foregroundMaterialCache)
        {
            Destroy(item.Value);
        }
        _foregroundMaterialCache.Clear();
    }

    /// <summary>
    /// Clears the location shown in the slot at the given Index.
    /// </summary>
    public void SetEmptyLocation(Vector2 index, Point point)
    {
        var loc = _configByIndex[index].Location;
        loc.SetLocation(null);
    }

    public void SetLocation(Vector2 index, Data.LocationData loc)
    {
        _configByIndex[index].Location.SetLocation(loc);
    }

    public void ClearAllianceWall(Vector2 index)
    {
        var loc = _configByIndex[index].Location;
        loc.SetAllianceWall(null);
    }
    public void SetAllianceWall(Vector2 index, Dictionary<int, WallFlags> loc)
    {
        _configByIndex[index].Location.SetAllianceWall(loc);
    }

    /// <summary>
    /// Clears the location and the alliance wall of every slot, but leaves the tiles and materials
    /// as they are.
    /// </summary>
    public void Clear()
    {
        for (var i = 0; i < Config.Count; i++)
        {
            Config[i].Location.ClearLocation();
            Config[i].Location.SetAllianceWall(null);
        }
    }

    /// <summary>
    /// One slot of the block: its cell offset inside the block plus the foreground tile, decor tile
    /// and location that Init sets up for that cell.
    /// </summary>
    [System.Serializable]
    public class KingdomBlockConfig
    {
        public KingdomTile Tile;
        public Vector2 Index = Vector2.zero;
        public KingdomLocation Location;
        public KingdomTile Decor;
    }

    /// <summary>
    /// The delegate passes itself as a parameter so an implementation can receive the action it is
    /// stored in.
    /// </summary>
    protected delegate void VerifyShaderDelegate(ref Shader s, string n, VerifyShaderDelegate del);
}
