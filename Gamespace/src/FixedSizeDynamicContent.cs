/// <summary>
/// Content of a set size, whatever its children take.
/// </summary>
public class FixedSizeDynamicContent : VerticalDynamicContent
{
	private readonly Point _size;

	public FixedSizeDynamicContent(string prefabName, Point size)
		: base(prefabName)
	{
		_size = size;
	}

	public override Point PreferableSize
	{
		get { return new Point(_size.X, _size.Y, 0); }
	}
}
