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

	private readonly int _height;

	/// <summary>
	/// Content of a fixed height, whatever its children need.
	/// </summary>
	public VerticalDynamicContent(string prefabName, int height)
		: this(prefabName)
	{
		_height = height;
	}

	public override Point PreferableSize
	{
		get { return _height > 0 ? new Point(UIWidget.width, _height, 0) : base.PreferableSize; }
	}
}
