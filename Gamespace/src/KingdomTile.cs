using UnityEngine;

/// <summary>
/// One quad of the map, drawn with the material of an atlas tile.
/// </summary>
public class KingdomTile : MonoBehaviour
{
	public void SetMaterial(Material material)
	{
		GetComponent<Renderer>().sharedMaterial = material;
	}

	public void SetScale(float scale)
	{
		transform.localScale = new Vector3(scale, scale, 1);
	}
}
