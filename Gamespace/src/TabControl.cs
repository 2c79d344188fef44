using System.Collections.Generic;

/// <summary>
/// Tabs over one content area: selecting a tab shows its content, added the first time it is
/// selected, and hides the others.
/// </summary>
public class TabControl : DynamicControl
{
	private readonly List<DynamicControl> _contents = new List<DynamicControl>();
	private readonly TabsContainer _tabs;
	private readonly DynamicControl _content;

	public TabControl(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "TabControl" : prefabName)
	{
		_tabs = new TabsContainer();
		_tabs.SelectedTabChanged += Select;
		AddChild(_tabs);
		_content = new VerticalDynamicContent();
		AddChild(_content);
	}

	/// <summary>
	/// Raised when another tab has been selected and its content shown.
	/// </summary>
	public event EmptyHandler Changed;

	public int SelectedIndex
	{
		get { return _tabs.GroupTabs.SelectedTab; }
	}

	public DynamicControl SelectedContent
	{
		get { return SelectedIndex >= 0 ? _contents[SelectedIndex] : null; }
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
	}

	public TabButton AddTab(string text, DynamicControl content, string icon = null)
	{
		TabButton button = _tabs.GroupTabs.AddTab(null, icon);
		button.Text = text;
		_contents.Add(content);
		return button;
	}

	public TabButton GetTabButton(int index)
	{
		return _tabs.GroupTabs.GetTab(index);
	}

	public void Select(int index)
	{
		if (index < 0 || index >= _contents.Count)
		{
			return;
		}
		_tabs.GroupTabs.SelectedTab = index;
		for (int i = 0; i < _contents.Count; i++)
		{
			if (i != index)
			{
				_contents[i].Visible = false;
			}
		}
		DynamicControl content = _contents[index];
		content.Visible = true;
		if (content.Parent == null)
		{
			_content.AddChild(content);
		}
		Update();
		if (Changed != null)
		{
			Changed();
		}
	}

	/// <summary>
	/// Shows or hides the tab buttons, as a content does while it shows a detail of its own.
	/// </summary>
	public void SetTabsVisibility(bool value)
	{
		_tabs.Visible = value;
		Update();
	}
}
