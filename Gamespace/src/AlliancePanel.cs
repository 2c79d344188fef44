using EZData;

/// <summary>
/// The user's alliance: its tag and name in the caption, its leader, power and member count.
/// </summary>
public class AlliancePanel : CaptionPanel
{
	private readonly Property<string> _privateLeaderProperty = new Property<string>();
	public Property<string> LeaderProperty { get { return _privateLeaderProperty; } }
	public string Leader
	{
		get { return LeaderProperty.GetValue(); }
		set { LeaderProperty.SetValue(value); }
	}

	private readonly Property<string> _privatePowerProperty = new Property<string>();
	public Property<string> PowerProperty { get { return _privatePowerProperty; } }
	public string Power
	{
		get { return PowerProperty.GetValue(); }
		set { PowerProperty.SetValue(value); }
	}

	private readonly Property<string> _privateMembersProperty = new Property<string>();
	public Property<string> MembersProperty { get { return _privateMembersProperty; } }
	public string Members
	{
		get { return MembersProperty.GetValue(); }
		set { MembersProperty.SetValue(value); }
	}

	/// <summary>
	/// A user out of any alliance gets the bare caption.
	/// </summary>
	protected override void CreateControls()
	{
		base.CreateControls();
		var alliance = CoreBase.Game.User.Alliance;
		if (alliance == null)
		{
			Caption = Language.Common.Alliance;
			return;
		}
		Caption = string.Format("[{0}] {1}", alliance.Tag, alliance.Name);
		Leader = DataHelper.GetUserName(alliance.Leader);
		Power = Helper.FormatNumberWithSeparator(alliance.Power, ",");
		Members = alliance.MembersCount.ToString();
	}
}
