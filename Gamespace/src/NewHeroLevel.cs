using EZData;

/// <summary>
/// The popup that tells the hero has reached a new level; it shows while VisibleProperty is set.
/// </summary>
public class NewHeroLevel
{
	private readonly Property<bool> _privateVisibleProperty = new Property<bool>();

	public Property<bool> VisibleProperty { get { return _privateVisibleProperty; } }
}
