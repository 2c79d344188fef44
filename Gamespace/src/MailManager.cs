/// <summary>
/// The user's mail and map bookmarks; tells when a bookmark is picked for a message.
/// </summary>
public class MailManager : BaseManager
{
	public event ParameterHandler<Point> BookmarkSelected;

	/// <summary>
	/// The user has picked a bookmark for the message being written.
	/// </summary>
	public void SelectBookmark(Point point)
	{
		if (BookmarkSelected != null)
		{
			BookmarkSelected(point);
		}
	}
}
