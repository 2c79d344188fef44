/// <summary>
/// Supplies the Fraction change dialog's texts. Each property looks up a fixed key in
/// Language.listId on every read, with no caching.
/// </summary>
public class XChangeFraction_Dialog
{
	public string Description_p2
	{
		get
		{
			return Language.listId["id4300"];
		}
	}

	public string WinCaption
	{
		get
		{
			return Language.listId["id12908"];
		}
	}

	public string WinCaptionChoose
	{
		get
		{
			return Language.listId["id736"];
		}
	}

	public string YouChooseFractionYouCanRechoose
	{
		get
		{
			return Language.listId["id738"];
		}
	}
    
	/// <summary>
	/// Description (id12909) and Description_p2 (id4300) are separate keys, not halves of one
	/// entry.
	/// </summary>
	public string Description
	{
		get
		{
            return Language.listId["id12909"];
		}
	}
}
