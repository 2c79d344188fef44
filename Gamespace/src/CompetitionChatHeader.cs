/*
 * Fills the chat header's two text properties from a CompetitionData. The opponent line is set
 * only when UpdateCompetitionData runs, while the ends-in line is rebuilt every frame from the
 * stored data's SecondsLeft.
 */
using Data;
using EZData;

/// <summary>
/// The competition chat's header: the opponent alliance and the time left until the competition ends.
/// </summary>
public class CompetitionChatHeader : DynamicControl
{
	private CompetitionData _data;

	public CompetitionChatHeader(CompetitionData data)
		: base("ChatPanel/CompetitionChatHeader")
	{
		UpdateCompetitionData(data);
	}

	private readonly Property<string> _privateOpponentProperty = new Property<string>();
	public Property<string> OpponentProperty { get { return _privateOpponentProperty; } }

	private readonly Property<string> _privateEndsInProperty = new Property<string>();
	public Property<string> EndsInProperty { get { return _privateEndsInProperty; } }

	public void UpdateCompetitionData(CompetitionData data)
	{
		_data = data;
		AllianceData alliance = CoreBase.Game.User.Alliance;
		// A user without an alliance is looked up as id 0, so GetOpponent returns the first
		// alliance whose id is not 0. A missing opponent leaves just the label and a trailing
		// space.
		AllianceData opponent = data.GetOpponent(alliance == null ? 0 : alliance.Id);
		OpponentProperty.SetValue(Language.KingdomsWar.YourOpponentInCompetition + " " + (opponent == null ? string.Empty : opponent.Name));
		UpdateTimeLeft();
	}

	protected override void FrameUpdate()
	{
		base.FrameUpdate();
		UpdateTimeLeft();
	}

	private void UpdateTimeLeft()
	{
		EndsInProperty.SetValue(Language.KingdomsWar.CompetitionEndsIn + " " + Helper.SecondsToString(_data.SecondsLeft));
	}
}
