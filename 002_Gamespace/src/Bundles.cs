/// <summary>
/// The asset bundles the game loads its pictures from.
/// </summary>
public static class Bundles
{
	public static readonly TextureBundle Textures = new TextureBundle();
}
