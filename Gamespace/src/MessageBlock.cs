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

    /// <summary>
    /// The block on a prefab of its own; an empty name keeps the plain one.
    /// </summary>
    public MessageBlock(string text, string prefab)
        : this(text)
    {
        if (!string.IsNullOrEmpty(prefab))
        {
            PrefabName = prefab;
        }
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
