using SimpleJson;

/// <summary>
/// Signs the user in; the answer carries the user's whole state and the game dictionary.
/// </summary>
public class UserPlugin : BasePlugin
{
	public UserPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event ParameterHandler<JSONNode> LoggedIn;

	public void Login()
	{
		Send("login");
	}

	protected override void OnEvent(string name, JSONNode data)
	{
		if (name == "login" && LoggedIn != null)
		{
			LoggedIn(data);
		}
		if (name == "maxArmors" && MaxArmorsUpdate != null)
		{
			MaxArmorsUpdate(data["value"].AsInt);
		}
		if (name == "dailyLoginBonus" && DailyLoginBonusChanged != null)
		{
			DailyLoginBonusChanged(data["id"] != null ? data["id"].AsInt : -1);
		}
		if (name == "money" && MoneyChanged != null)
		{
			MoneyChanged((long)data["value"].AsDouble);
		}
		if (name == "fraction" && FractionChanged != null)
		{
			FractionChanged(data["value"].AsInt);
		}
	}

	public event ParameterHandler<int> MaxArmorsUpdate;
	public event ParameterHandler<long> MoneyChanged;

	/// <summary>
	/// The day of the login bonus waiting to be taken changed; -1 when none is left.
	/// </summary>
	public event ParameterHandler<int> DailyLoginBonusChanged;

	/// <summary>
	/// Takes the login bonus waiting for the user.
	/// </summary>
	public void GetDailyLoginBonus()
	{
		Send("getDailyLoginBonus");
	}

	public event ParameterHandler<int> FractionChanged;

	/// <summary>
	/// Asks to move the user to the fraction; a change after the first choice spends the item for it.
	/// </summary>
	public void ChangeFraction(int fraction)
	{
		Send("changeFraction", new System.Text.Json.Nodes.JsonObject { ["fraction"] = fraction });
	}
}
