using EZData;

/// <summary>
/// The competition chat's header once the competition is over: no more messages can be sent.
/// </summary>
public class CompetitionChatEndHeader : DynamicControl
{
	public CompetitionChatEndHeader(CompetitionData data)
		: base("ChatPanel/CompetitionChatEndHeader")
	{
		TextProperty.SetValue(Language.KingdomsWar.YouCantLongerSendMessagesChat);
	}

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }
}
