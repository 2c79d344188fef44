using System.Collections.Generic;
using SimpleJson;

/// <summary>
/// A colour of alliance crests: the crest forms painted in it, by id.
/// </summary>
public class CrestColor
{
	public readonly Dictionary<int, CrestAsset> Forms = new Dictionary<int, CrestAsset>();

	public CrestColor(JSONNode data)
	{
		Id = data["id"].AsInt;
		foreach (JSONNode child in data["forms"].Children)
		{
			var form = new CrestAsset(child);
			Forms[form.Id] = form;
		}
	}

	public int Id { get; private set; }
}
