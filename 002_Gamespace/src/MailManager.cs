/// <summary>
/// The user's mail and map bookmarks; tells when a bookmark is picked for a message.
/// </summary>
public class MailManager : BaseManager
{
	public event ParameterHandler<Point> BookmarkSelected;
}
