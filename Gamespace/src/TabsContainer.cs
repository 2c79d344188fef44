/// <summary>
/// The strip that holds a group of tab buttons, above the content that they switch.
/// </summary>
public class TabsContainer : DynamicControl
{
	public TabsContainer(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "TabsContainer" : prefabName)
	{
		GroupTabs = new GroupTabs();
		GroupTabs.SelectedTabChanged += index =>
		{
			if (SelectedTabChanged != null)
			{
				SelectedTabChanged(index);
			}
		};
		AddChild(GroupTabs);
	}

	public GroupTabs GroupTabs { get; private set; }

	public event ParameterHandler<int> SelectedTabChanged;

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
	}
}
