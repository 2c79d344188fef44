/// <summary>
/// The chat's message list: laid out from the bottom up so the newest rows stay in view.
/// </summary>
public class ChatListBox : ListBox
{
	private const int ViewHeight = 600;

	public ChatListBox()
		: base("ChatPanel/ChatListBox")
	{
		ListDirection = UIListBox.ListDirection.BottomToTop;
	}

	public override Point PreferableSize
	{
		get { return new Point(UIWidget.width, ViewHeight, 0); }
	}

	/// <summary>
	/// A row that is cleaned leaves the list, as the chat's trim to its last rows expects.
	/// </summary>
	public new DynamicControl AddChild(DynamicControl child)
	{
		child.Cleaned += () => RemoveChild(child);
		return base.AddChild(child);
	}
}
