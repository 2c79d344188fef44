using System.Collections.Generic;

/// <summary>
/// A row of tab buttons of which one is selected. Setting SelectedTab marks a button; a tap on a
/// button also raises SelectedTabChanged.
/// </summary>
public class GroupTabs : DynamicControl
{
	private readonly List<TabButton> _tabs = new List<TabButton>();
	private int _selectedTab = -1;

	public GroupTabs(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "GroupTabs" : prefabName)
	{
	}

	public event ParameterHandler<int> SelectedTabChanged;

	public int SelectedTab
	{
		get { return _selectedTab; }
		set
		{
			_selectedTab = value;
			for (int i = 0; i < _tabs.Count; i++)
			{
				_tabs[i].Selected = i == value;
			}
		}
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Horizontal;
		base.CreateControls();
	}

	/// <summary>
	/// Adds a button after the others, built on prefabName (the default tab button when null).
	/// </summary>
	public TabButton AddTab(string prefabName = null, string icon = null)
	{
		var button = new TabButton(prefabName);
		button.Icon = icon;
		int index = _tabs.Count;
		button.Clicked += () => SelectTab(index);
		_tabs.Add(button);
		AddChild(button);
		return button;
	}

	public TabButton GetTab(int index)
	{
		return index >= 0 && index < _tabs.Count ? _tabs[index] : null;
	}

	/// <summary>
	/// The tap on the button at index.
	/// </summary>
	public void SelectTab(int index)
	{
		if (index < 0 || index >= _tabs.Count || index == _selectedTab)
		{
			return;
		}
		SelectedTab = index;
		if (SelectedTabChanged != null)
		{
			SelectedTabChanged(index);
		}
	}
}
