/// <summary>
/// The daily login bonus: which day's award waits for the user, the popup that offers it after
/// sign-in, and taking it from the server.
/// </summary>
public class DailyBonusManager : BaseManager
{
	public DailyBonusManager()
	{
		CoreBase.Server.User.DailyLoginBonusChanged += id => User.DailyLoginBonusId = id;
	}

	public int DailyLoginBonusID
	{
		get { return User.DailyLoginBonusId; }
	}

	public bool HasDailyLoginBonus
	{
		get { return User.DailyLoginBonusId >= 0 && Game.Dictionary.LoginAwards.Count > 0; }
	}

	/// <summary>
	/// Opens the popup when an award waits to be taken.
	/// </summary>
	public void ShowDailyLoginBonus()
	{
		if (HasDailyLoginBonus)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<DailyLoginBonusPanel>());
		}
	}

	/// <summary>
	/// Asks the server for the waiting award; it sends the items and resources it gives.
	/// </summary>
	public void GetDailyLoginBonus()
	{
		if (HasDailyLoginBonus)
		{
			CoreBase.Server.User.GetDailyLoginBonus();
		}
	}
}
