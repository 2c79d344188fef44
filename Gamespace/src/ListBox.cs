using System.Collections.Generic;
using InjectionSystem;
using UnityEngine;

/// <summary>
/// A scrolled list whose items stand one under another. Items can be put in the pool to be taken
/// again by the next list, and the scroll position can be kept under a key while the list is
/// rebuilt.
/// </summary>
public class ListBox : Scroll
{
	private readonly Dictionary<string, int> _positions = new Dictionary<string, int>();
	private bool _allowScroll = true;

	public ListBox(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "ListBox" : prefabName)
	{
	}

	/// <summary>
	/// Raised when an item comes into view (true) or leaves it (false), while DisableInvisibleItems
	/// is set; an item out of view has its object switched off.
	/// </summary>
	public event Parameter2Handler<DynamicControl, bool> ItemVisibleChanged;

	public bool DisableInvisibleItems { get; set; }

	public float DecelerationAmount { get; set; }

	public UIListBox.ListDirection ListDirection { get; set; }

	public HorizontalAnchor Anchor { get; set; }

	/// <summary>
	/// A list that may not scroll stays at its top.
	/// </summary>
	public bool AllowScroll
	{
		get { return _allowScroll; }
		set
		{
			_allowScroll = value;
			if (!value)
			{
				ScrollToPosition(0);
			}
		}
	}

	public DynamicControl AddChild(DynamicControl child)
	{
		return AddChild(child, -1);
	}

	public override void ScrollToPosition(int offset)
	{
		base.ScrollToPosition(_allowScroll ? offset : 0);
	}

	/// <summary>
	/// From the bottom up, position 0 shows the end of the content.
	/// </summary>
	protected override int ViewTop
	{
		get { return ListDirection == UIListBox.ListDirection.BottomToTop ? MaxOffset - AbsoluteYOffset : AbsoluteYOffset; }
	}

	public void SavePosition(string key)
	{
		_positions[key] = AbsoluteYOffset;
	}

	/// <summary>
	/// Goes back to the position saved under key; with none saved the list stays where it is.
	/// </summary>
	public void RestorePosition(string key)
	{
		int offset;
		if (_positions.TryGetValue(key, out offset))
		{
			ScrollToPosition(offset);
		}
	}

	public void ErasePosition(string key)
	{
		_positions.Remove(key);
	}

	/// <summary>
	/// Takes the items of type T out of the list and puts them in the pool, built no more; the
	/// other children stay.
	/// </summary>
	public void AddChildsToPool<T>() where T : DynamicControl
	{
		foreach (T child in GetChilds<T>())
		{
			RemoveChild(child);
			PoolManager.Instance.AddControl(child);
		}
	}

	protected override void RectChanged()
	{
		for (int i = 0; i < ChildCount; i++)
		{
			DynamicControl child = GetChild(i);
			if (child.Instance == null)
			{
				continue;
			}
			int free = PreferableSize.X - child.PreferableSize.X;
			int x = Anchor == HorizontalAnchor.Center ? free / 2 : Anchor == HorizontalAnchor.Right ? free : 0;
			Vector3 position = child.Instance.transform.localPosition;
			child.Instance.transform.localPosition = new Vector3(x, position.y, position.z);
		}
		base.RectChanged();
	}

	protected override void ItemInViewChanged(DynamicControl item, bool inView)
	{
		if (!DisableInvisibleItems)
		{
			return;
		}
		item.Instance.SetActive(inView);
		if (ItemVisibleChanged != null)
		{
			ItemVisibleChanged(item, inView);
		}
	}
}
