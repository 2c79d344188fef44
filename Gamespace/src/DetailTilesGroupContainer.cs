/// <summary>
/// A container of the detail statistics panel that holds a group of tiles.
/// </summary>
public class DetailTilesGroupContainer : DynamicControl
{
	public DetailTilesGroupContainer(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "DetailTilesGroupContainer" : prefabName)
	{
	}
}
