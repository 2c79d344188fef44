/*
 * Tree prefab control that raises Clicked with a research id of type RT; the non-generic base lets
 * code hold tree items whatever their id type.
 */
using UnityEngine;

public abstract class ResearchTreeItem : DynamicControl
{
	protected ResearchTreeItem(string prefabName) : base(prefabName) { }
}

public class ResearchTreeItem<RT> : ResearchTreeItem
{
	public event ParameterHandler<RT> Clicked;

	public ResearchTreeItem(string prefabName) : base(prefabName)
	{

	}

	public void Click(object researchType)
	{
		if (Clicked != null)
		{
			SoundManager.Instance.PlaySoundByName("click_base");

			// The object argument must unbox to RT, or the cast throws; the click sound plays only
			// when someone is subscribed.
			Clicked((RT)researchType);
		}
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		IsFlexibleHeight = IsFlexibleWidth = true;
	}

	protected override void UpdateControlsDepth()
	{
		Transform inner = Find("ResearchesPanel");
		int origin = 0;

		if (UIWidget != null)
		{
			origin = UIWidget.depth;
		}

		for (int i = 0; i < _nativeWidgets.Count; i++)
		{
			DynamicControl.UIWParameter param = _nativeWidgets[i];
			if (param.Widget == UIWidget)
			{
				continue;
			}
			if (inner && param.Widget.transform.IsChildOf(inner))
			{
				continue;
			}

			// Every widget except the control's own and those under ResearchesPanel gets origin +
			// its depth + _depth; for example, 10 + 2 + 5 = 17.
			param.Widget.depth = origin + param.Depth + _depth;
		}
	}
}
