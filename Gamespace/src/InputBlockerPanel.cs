using UnityEngine;

/// <summary>
/// Blocks input to all but its target object, and holds the advisor's arrow: the Arrow object is
/// turned and moved to the target, its sprite object hangs under it.
/// </summary>
public class InputBlockerPanel
{
	public InputBlockerPanel(Transform parent)
	{
		Arrow = new GameObject("Arrow");
		Arrow.transform.SetParent(parent);
		ArrowSpriteGameObject = new GameObject("ArrowSprite");
		ArrowSpriteGameObject.AddComponent<UIWidget>();
		ArrowSpriteGameObject.transform.SetParent(parent);
	}

	public GameObject Arrow { get; private set; }

	public GameObject ArrowSpriteGameObject { get; private set; }

	/// <summary>
	/// The object that taps still reach; null lets all through.
	/// </summary>
	public GameObject TargetObject { get; set; }
}
