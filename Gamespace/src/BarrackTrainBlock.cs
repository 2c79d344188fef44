using EZData;
using UnityEngine;

/// <summary>
/// The training block of a unit's panel, with its train button. The button object is looked up
/// by name in the block's prefab; no prefab ships, so the block makes one.
/// </summary>
public class BarrackTrainBlock : DynamicControl
{
	private readonly Property<string> _privateButtonTextProperty = new Property<string>();

	public BarrackTrainBlock()
		: base("BarrackTrainBlock")
	{
		ButtonTextProperty.SetValue(Language.Common.Train);
	}

	public Property<string> ButtonTextProperty { get { return _privateButtonTextProperty; } }

	public GameObject ImproveButtonGameObject { get; private set; }

	protected override void CreateControls()
	{
		base.CreateControls();
		Transform button = Find("ImproveButton");
		if (button == null)
		{
			button = new GameObject("ImproveButton").transform;
			button.SetParent(Instance.transform);
			button.gameObject.AddComponent<UIWidget>();
		}
		ImproveButtonGameObject = button.gameObject;
	}
}
