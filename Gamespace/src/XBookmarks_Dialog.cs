/// <summary>
/// Supplies the bookmarks dialog's localized texts. Each read-only property looks up its own fixed
/// key in Language.listId on every read and returns that string. The class has no state or caching,
/// so properties can be read in any order and each one reflects whatever the shared table holds
/// when it is read. A key that is absent is handled however listId's indexer handles it.
/// </summary>
public class XBookmarks_Dialog
{
	public string ThereIsNot
	{
		get
		{
			return Language.listId["id1117"];
		}
	}

	public string Comment
	{
		get
		{
			return Language.listId["id2806"];
		}
	}

	/// <summary>
	/// LimitBookmarksPlayerCanIncreaseAmount, UseBookmarks, MaximumBookmarks, AmountBookmarks and
	/// the increase texts near the end use keys in the id773x–id7740 run, apart from the older
	/// id92x–id94x keys.
	/// </summary>
	public string LimitBookmarksPlayerCanIncreaseAmount
	{
		get
		{
			return Language.listId["id7739"];
		}
	}

	public string UseBookmarks
	{
		get
		{
			return Language.listId["id7734"];
		}
	}

	public string MaximumBookmarks
	{
		get
		{
			return Language.listId["id7735"];
		}
	}

	public string ToAddBookmark
	{
		get
		{
			return Language.listId["id2316"];
		}
	}

	public string AmountBookmarks
	{
		get
		{
			return Language.listId["id7738"];
		}
	}

	public string GoToCoordinates
	{
		get
		{
			return Language.listId["id937"];
		}
	}

	/// <summary>
	/// This only returns text; no comment length is checked or limited in this class.
	/// </summary>
	public string YourCommentMax40
	{
		get
		{
			return Language.listId["id933"];
		}
	}

	/// <summary>
	/// Level here reads id1115, not the id719 that XBuildingInfo.Level reads. Same-named properties
	/// in different classes are not interchangeable.
	/// </summary>
	public string Level
	{
		get
		{
			return Language.listId["id1115"];
		}
	}

	public string YourComment
	{
		get
		{
			return Language.listId["id932"];
		}
	}

	public string All
	{
		get
		{
			return Language.listId["id927"];
		}
	}

	public string DeleteBookmark
	{
		get
		{
			return Language.listId["id940"];
		}
	}

	public string QuantityOfResourse
	{
		get
		{
			return Language.listId["id936"];
		}
	}

	public string AddBookmark
	{
		get
		{
			return Language.listId["id939"];
		}
	}

	public string ColourOfBookmark
	{
		get
		{
			return Language.listId["id2807"];
		}
	}

	public string ChooseBookmarkColour
	{
		get
		{
			return Language.listId["id934"];
		}
	}

	/// <summary>
	/// Returns the message only; coordinates are validated elsewhere, not in this class.
	/// </summary>
	public string EnteredWrongCoordinates
	{
		get
		{
			return Language.listId["id929"];
		}
	}

	public string ThisIsYourCity
	{
		get
		{
			return Language.listId["id1114"];
		}
	}

	public string NoBookmarkMatchesParameters
	{
		get
		{
			return Language.listId["id925"];
		}
	}

	public string EnterCoordinates
	{
		get
		{
			return Language.listId["id928"];
		}
	}

	public string YouCanAddYourCommentToBookmark
	{
		get
		{
			return Language.listId["id2875"];
		}
	}

	public string Bookmarks
	{
		get
		{
			return Language.listId["id924"];
		}
	}

	public string LocationLevel
	{
		get
		{
			return Language.listId["id935"];
		}
	}

	public string YouAreSureIncreaseAmountBookmarks
	{
		get
		{
			return Language.listId["id7740"];
		}
	}

	public string YouCanAddBookmarkAndComment
	{
		get
		{
			return Language.listId["id1084"];
		}
	}

	public string Location
	{
		get
		{
			return Language.listId["id931"];
		}
	}

	public string AttachBookmark
	{
		get
		{
			return Language.listId["id1087"];
		}
	}

	/// <summary>
	/// Alliance resolves id1118 here, whereas XBottomPanel and XChat_Dialog each use their own key
	/// under the same name.
	/// </summary>
	public string Alliance
	{
		get
		{
			return Language.listId["id1118"];
		}
	}

	public string YouSureDeleteBookmark
	{
		get
		{
			return Language.listId["id941"];
		}
	}

	public string Coordinates
	{
		get
		{
			return Language.listId["id2805"];
		}
	}

	public string YouCanChangeCommentAndColour
	{
		get
		{
			return Language.listId["id930"];
		}
	}

	public string NoBookmarksAreMade
	{
		get
		{
			return Language.listId["id926"];
		}
	}

	public string EditBookmark
	{
		get
		{
			return Language.listId["id938"];
		}
	}

	/// <summary>
	/// Power here is id1116; XCity_Dialog.Power reads id1081.
	/// </summary>
	public string Power
	{
		get
		{
			return Language.listId["id1116"];
		}
	}

	public string YouCanIncreaseAmountBookmarks
	{
		get
		{
			return Language.listId["id7736"];
		}
	}

	public string BtnIncrease
	{
		get
		{
			return Language.listId["id7737"];
		}
	}
}
