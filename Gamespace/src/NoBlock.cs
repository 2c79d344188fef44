using EZData;

/// <summary>
/// The line a list shows in place of its items when it has none.
/// </summary>
public class NoBlock : DynamicControl
{
	public NoBlock(string text)
		: base("NoBlock")
	{
		Text = text;
	}

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }
	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}
}
