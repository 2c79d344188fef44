using System.Collections.Generic;

/// <summary>
/// A scrolled area whose children stand one under another. Nothing is drawn, so the scroll keeps
/// its position as numbers: AbsoluteYOffset is how far the view has moved down the content, and a
/// child is in view while some of it lies between the view's top and its height below.
/// </summary>
public class Scroll : DynamicControl
{
	private Dictionary<DynamicControl, bool> _inView = new Dictionary<DynamicControl, bool>();
	private int _offset;

	public Scroll(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "Scroll" : prefabName)
	{
	}

	public int AbsoluteYOffset
	{
		get { return _offset; }
	}

	/// <summary>
	/// The height of the shown children, laid out one under another.
	/// </summary>
	public int ContentHeight { get; private set; }

	/// <summary>
	/// The height the scroll is laid out with.
	/// </summary>
	public int ViewHeight
	{
		get { return UIWidget == null ? 0 : PreferableSize.Y; }
	}

	public int MaxOffset
	{
		get { return ContentHeight > ViewHeight ? ContentHeight - ViewHeight : 0; }
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
	}

	/// <summary>
	/// Moves the view to offset, kept between the top and the last full view of the content.
	/// </summary>
	public virtual void ScrollToPosition(int offset)
	{
		_offset = offset;
		UpdatePosition();
	}

	/// <summary>
	/// Keeps the offset inside the content as it now stands and works out again which children are
	/// in view.
	/// </summary>
	public void UpdatePosition()
	{
		if (_offset > MaxOffset)
		{
			_offset = MaxOffset;
		}
		if (_offset < 0)
		{
			_offset = 0;
		}
		UpdateItemsInView();
	}

	public bool IsInView(DynamicControl child)
	{
		bool inView;
		return _inView.TryGetValue(child, out inView) && inView;
	}

	/// <summary>
	/// The top of the view measured from the top of the content.
	/// </summary>
	protected virtual int ViewTop
	{
		get { return _offset; }
	}

	public override void SetPositionAndRect(int x, int y, int w, int h, bool update = true)
	{
		base.SetPositionAndRect(x, y, w, h, update);
		UpdatePosition();
	}

	protected override void RectChanged()
	{
		base.RectChanged();
		int height = 0;
		for (int i = 0; i < ChildCount; i++)
		{
			DynamicControl child = GetChild(i);
			if (child.Visible && child.Instance != null)
			{
				int bottom = (int)-child.Instance.transform.localPosition.y + child.PreferableSize.Y;
				if (bottom > height)
				{
					height = bottom;
				}
			}
		}
		ContentHeight = height;
		UpdatePosition();
	}

	/// <summary>
	/// A child seen for the first time is reported, in view or out of it; after that only a change.
	/// </summary>
	private void UpdateItemsInView()
	{
		var inView = new Dictionary<DynamicControl, bool>();
		int top = ViewTop;
		for (int i = 0; i < ChildCount; i++)
		{
			DynamicControl child = GetChild(i);
			bool now = false;
			if (child.Visible && child.Instance != null)
			{
				int childTop = (int)-child.Instance.transform.localPosition.y;
				now = childTop + child.PreferableSize.Y > top && childTop < top + ViewHeight;
			}
			bool before;
			inView[child] = now;
			if (!_inView.TryGetValue(child, out before) || before != now)
			{
				ItemInViewChanged(child, now);
			}
		}
		_inView = inView;
	}

	protected virtual void ItemInViewChanged(DynamicControl item, bool inView)
	{
	}

	public override void CleanChilds()
	{
		base.CleanChilds();
		_inView.Clear();
	}
}
