/// <summary>
/// Exposes six read-only string properties, each returning the value stored under its own fixed id
/// in Language.listId, cast to string; nothing is cached, so each read repeats the lookup and
/// reflects the table's current contents.
/// </summary>
public class XPromoCode
{
	public string ActivationPromoCodeInstructions_Text
	{
		get
		{
			return (string)Language.listId["id11670"];
		}
	}

	public string ActivationPromoCodeEnter
	{
		get
		{
			return (string)Language.listId["id11671"];
		}
	}

	public string ActivationPromoCodeCaption
	{
		get
		{
			return (string)Language.listId["id11668"];
		}
	}

	public string InsertBtn
	{
		get
		{
			return (string)Language.listId["id11678"];
		}
	}

	public string YouGotGiftsCaption
	{
		get
		{
			return (string)Language.listId["id11657"];
		}
	}

	public string ActivationPromoCodeInstructions
	{
		get
		{
			return (string)Language.listId["id11669"];
		}
	}
}
