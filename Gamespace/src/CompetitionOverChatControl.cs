using EZData;

/// <summary>
/// The block that stands in place of a competition's chat once the competition is over.
/// </summary>
public class CompetitionOverChatControl : DynamicControl
{
	public CompetitionOverChatControl(CompetitionData data)
		: base("ChatPanel/CompetitionOverChat")
	{
		TextProperty.SetValue(Language.KingdomsWar.CompetitionEndedAt);
	}

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }
}
