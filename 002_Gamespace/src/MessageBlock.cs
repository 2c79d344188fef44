using EZData;

/// <summary>
/// A block with a line of text, such as a list's "nothing here" message, on its own prefab or the
/// plain one.
/// </summary>
public class MessageBlock : DynamicControl
{
    public MessageBlock(string text, string prefab = null)
        : base(string.IsNullOrEmpty(prefab) ? "MessageBlock" : prefab)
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

    /// <summary>
    /// Lays out again the control holding the block, once the block's texts have changed.
    /// </summary>
    protected void UnitsUpdated()
    {
        if (Parent != null)
        {
            Parent.Update();
        }
    }
}
