/// <summary>
/// The user's map bookmarks; picking one hands its place to whoever asked for a bookmark and closes the panel.
/// </summary>
public class BookmarksPanel : CaptionPanel
{
	public BookmarksPanel()
		: base("BookmarksPanel")
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.Bookmarks_Dialog.Bookmarks;
		if (CoreBase.Game.User.Bookmarks.Count == 0)
		{
			AddChild(new NoBlock(Language.Bookmarks_Dialog.NoBookmarksAreMade));
			return;
		}
		foreach (Data.BookmarkData bookmark in CoreBase.Game.User.Bookmarks.Values)
		{
			AddChild(new BookmarkItem(bookmark));
		}
	}
}
