using System;

/// <summary>
/// Items side by side of which one is shown at a time.
/// The shown item and its neighbours count as visible.
/// </summary>
public class SwipeListBox : DynamicControl
{
	private int _selected = -1;

	public SwipeListBox()
		: base("Common/SwipeListBox")
	{
	}

	public bool IsCyclic { get; set; }

	public float ScrollAutoSpeed { get; set; }

	public event Action<int, bool> ItemVisible;

	public event Action<int> ItemSelected;

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Horizontal;
		base.CreateControls();
	}

	/// <summary>
	/// Shows the item at index; an index out of the list or the one already shown changes nothing.
	/// </summary>
	public void SelectItem(int index)
	{
		if (index < 0 || index >= ChildCount || index == _selected)
		{
			return;
		}
		var previous = _selected;
		_selected = index;
		if (ItemVisible != null)
		{
			for (var i = 0; i < ChildCount; i++)
			{
				bool was = previous >= 0 && Math.Abs(i - previous) <= 1;
				bool now = Math.Abs(i - index) <= 1;
				if (was != now)
				{
					ItemVisible(i, now);
				}
			}
		}
		if (ItemSelected != null)
		{
			ItemSelected(index);
		}
	}
}
