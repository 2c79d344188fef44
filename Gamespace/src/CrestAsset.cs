using SimpleJson;

/// <summary>
/// A picture of an alliance crest (an icon or a form) by its asset name.
/// </summary>
public class CrestAsset
{
	public CrestAsset(JSONNode data)
	{
		Id = data["id"].AsInt;
		AssetId = data["assetId"];
	}

	public int Id { get; private set; }
	public string AssetId { get; private set; }
}
