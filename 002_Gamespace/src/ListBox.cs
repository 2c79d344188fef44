/// <summary>
/// A scrolled list whose items stand one under another.
/// </summary>
public class ListBox : DynamicControl
{
	public ListBox(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "ListBox" : prefabName)
	{
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
	}

	public DynamicControl AddChild(DynamicControl child)
	{
		return AddChild(child, -1);
	}
}
