/// <summary>
/// Tells that the hero is at the last level and takes no more experience.
/// </summary>
public class HeroAddExpAlertDialog : DynamicDialog
{
	private readonly Point _size;

	public HeroAddExpAlertDialog(int width, int height)
	{
		_size = new Point(width, height, 0);
	}

	public override Point PreferableSize
	{
		get { return _size; }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		AddChild<HeroAddExpAlertContent>();
	}
}
