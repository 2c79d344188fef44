/*
 * Shows one bookmark as a row whose comment and map coordinates are written into bound properties
 * in the constructor. A tap passes the bookmark's point to the mail manager's bookmark selection
 * and closes the panel that holds the row.
 */
using EZData;

/// <summary>
/// A row of the bookmarks panel: the bookmark's comment and coordinates; a tap picks it.
/// </summary>
public class BookmarkItem : DynamicControl
{
	private readonly Data.BookmarkData _bookmark;

	public BookmarkItem(Data.BookmarkData bookmark)
		: base("BookmarksPanel/BookmarkItem")
	{
		_bookmark = bookmark;
		CommentProperty.SetValue(bookmark.Comment);
		// The point is turned into display text by the helper.
		CoordinatesProperty.SetValue(Helper.CoordToUIString(bookmark.Point));
	}

	private readonly Property<string> _privateCommentProperty = new Property<string>();
	public Property<string> CommentProperty { get { return _privateCommentProperty; } }

	private readonly Property<string> _privateCoordinatesProperty = new Property<string>();
	public Property<string> CoordinatesProperty { get { return _privateCoordinatesProperty; } }

	public void SelectClick()
	{
		CoreBase.Game.MailManager.SelectBookmark(new Point(_bookmark.Point));
		// Closes the panel that holds this row.
		PanelManager.Close(ParentPanel);
	}
}
