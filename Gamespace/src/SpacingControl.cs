/// <summary>
/// An empty gap of Size between the controls around it.
/// </summary>
public class SpacingControl : DynamicControl
{
	public SpacingControl(int width, int height)
		: base("Spacing")
	{
		Size = new Point(width, height, 0);
	}

	public Point Size { get; private set; }

	public override Point PreferableSize
	{
		get { return Size; }
	}
}
