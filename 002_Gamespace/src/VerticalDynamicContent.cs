/// <summary>
/// Content whose children stand one under another.
/// </summary>
public class VerticalDynamicContent : DynamicControl
{
	public VerticalDynamicContent(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "VerticalContent" : prefabName)
	{
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
	}
}
