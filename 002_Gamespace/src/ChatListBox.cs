using System;
using System.Collections.Generic;

/// <summary>
/// The chat's message list, scrolled to its newest row; it tells when a row goes out of view or comes back.
/// </summary>
public class ChatListBox : ListBox
{
	private const int ViewHeight = 600;

	private readonly HashSet<DynamicControl> _hidden = new HashSet<DynamicControl>();

	public ChatListBox()
		: base("ChatPanel/ChatListBox")
	{
	}

	public bool DisableInvisibleItems { get; set; }

	public event Action<DynamicControl, bool> ItemVisibleChanged;

	public override Point PreferableSize
	{
		get { return new Point(UIWidget.width, ViewHeight, 0); }
	}

	/// <summary>
	/// A row that is cleaned leaves the list, as the chat's trim to its last rows expects.
	/// </summary>
	public new DynamicControl AddChild(DynamicControl child)
	{
		child.Cleaned += () => Detach(child);
		return base.AddChild(child);
	}

	private void Detach(DynamicControl child)
	{
		_hidden.Remove(child);
		RemoveChild(child);
	}

	protected override void RectChanged()
	{
		base.RectChanged();
		if (!DisableInvisibleItems)
		{
			return;
		}
		int height = 0;
		for (int i = 0; i < ChildCount; i++)
		{
			DynamicControl child = GetChild(i);
			height += child.Visible && child.Instance != null ? child.PreferableSize.Y : 0;
		}
		// Rows wholly above the window that the newest rows fill are out of view.
		int top = Math.Max(0, height - ViewHeight);
		int y = 0;
		for (int i = 0; i < ChildCount; i++)
		{
			DynamicControl child = GetChild(i);
			if (!child.Visible || child.Instance == null)
			{
				continue;
			}
			y += child.PreferableSize.Y;
			bool visible = y > top;
			if (visible != _hidden.Contains(child))
			{
				continue;
			}
			if (visible)
			{
				_hidden.Remove(child);
			}
			else
			{
				_hidden.Add(child);
			}
			if (ItemVisibleChanged != null)
			{
				ItemVisibleChanged(child, visible);
			}
		}
	}
}
