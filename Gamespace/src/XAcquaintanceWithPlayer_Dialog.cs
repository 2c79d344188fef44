/// <summary>
/// Supplies seven texts by id: each property reads one fixed id from Language.listId on every
/// access and casts the entry to string, so nothing is cached and a changed table shows on the next
/// read.
/// </summary>
public class XAcquaintanceWithPlayer_Dialog
{
	public string Icon
	{
		get
		{
			return (string)Language.listId["id2378"];
		}
	}
	public string GetValuablePrizeAndOpportunityToUseYourPhotoInGameWithFacebookConnect
	{
		get
		{
			return (string)Language.listId["id2380"];
		}
	}
	public string NameOnFacebook
	{
		get
		{
			return (string)Language.listId["id2379"];
		}
	}
	public string YouSuccessfullyLoggedInFacebookAndActivatedFacebookConnectOpportunities
	{
		get
		{
			return (string)Language.listId["id2383"];
		}
	}
	public string Name
	{
		get
		{
			return (string)Language.listId["id2377"];
		}
	}
	public string PhotoFromFacebook
	{
		get
		{
			return (string)Language.listId["id2382"];
		}
	}
	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2376"];
		}
	}
}
