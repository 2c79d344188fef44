using EZData;

/// <summary>
/// A block with one line of text, such as a list's "nothing here" message.
/// </summary>
public class MessageBlock : DynamicControl
{
    public MessageBlock(string text)
        : base("MessageBlock")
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
