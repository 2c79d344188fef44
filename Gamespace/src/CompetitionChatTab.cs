/*
 * Shows the competition chat room tied to the kingdom battle competition, with a header that
 * reflects whether the competition is running or finished. Open and status events refresh the
 * header, and a finished status rebuilds the tab with an end header. When the tracked competition
 * is deleted, the chat controls are removed, the room's stored messages are cleared and the end
 * header is shown. Subscriptions made in CreateControls are undone in Clean.
 */
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

public class CompetitionChatTab : BaseChatTab
{
	private DynamicControl _warningMessage;

	private VBorderSpacingControl _spacingoControl;

	private CompetitionChatHeader _chatHeader;

	private CompetitionChatEndHeader _chatEndHeader;

	private CompetitionOverChatControl _competitionOver;

	private int _currentCompetitionId;

	public CompetitionChatTab()
		: base(ChatRoomType.CTCompetition)
	{
	}

	public override void Clean()
	{
		base.Clean();
		CoreBase.Server.Alliance.AllianceRemoved -= AllianceOnAllianceRemoved;
		CoreBase.Server.Alliance.AllianceRemoveUser -= AllianceRemoveUserHandler;
		CoreBase.Game.CompetitionsManager.Opened -= EventOpenedHandler;
		CoreBase.Game.CompetitionsManager.UpdateStatus -= EventUpdateStatusHandler;
		CoreBase.Game.CompetitionsManager.Deleted -= DeletedHandler;
	}

	private void DeletedHandler(CompetitionData data)
	{
		// Only deletion of the competition recorded at creation matters. Its id is compared with
		// the deleted data's timer id.
		if (data.TimerId == _currentCompetitionId)
		{
			RemoveChatControls();
			CoreBase.Game.ChatManager.ClearRoom(ChatRoomType.CTCompetition);
			AddCompetitionChatEndControls(data);
			ParentPanel.Update();
		}
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		_spacingoControl = AddTopSpacing();
		AddChild(_spacingoControl);
		// A missing entry leaves value null; then no header is added, but the chat still opens.
		CoreBase.Game.User.Competitions.TryGetValue(CoreBase.Game.CompetitionsManager.KingdomBattleCompetitionId, out var value);
		_currentCompetitionId = CoreBase.Game.CompetitionsManager.KingdomBattleCompetitionId;
		if (value != null)
		{
			if (value.CompetitionStatus != CompetitionStatus.Finished)
			{
				_chatHeader = new CompetitionChatHeader(value);
				AddChild(_chatHeader);
			}
			else
			{
				AddChatEndHeader(value);
			}
		}
		CoreBase.Server.Alliance.AllianceRemoveUser += AllianceRemoveUserHandler;
		CoreBase.Server.Alliance.AllianceRemoved += AllianceOnAllianceRemoved;
		CoreBase.Game.CompetitionsManager.Opened += EventOpenedHandler;
		CoreBase.Game.CompetitionsManager.UpdateStatus += EventUpdateStatusHandler;
		CoreBase.Game.CompetitionsManager.Deleted += DeletedHandler;
		// Subscriptions are made before AddChatControls, which subscribes to new messages and
		// loads the stored ones.
		AddChatControls();
	}

	protected virtual VBorderSpacingControl AddTopSpacing()
	{
		return new VBorderSpacingControl(10);
	}

	protected virtual VBorderSpacingControl AddTopSpacingOnCompetitionOver()
	{
		return new VBorderSpacingControl(300);
	}

	protected virtual void AddCompetitionChatEndControls(CompetitionData data)
	{
		AddChatEndHeader(data);
	}

	private void UpdateCompetition()
	{
		CoreBase.Game.User.Competitions.TryGetValue(CoreBase.Game.CompetitionsManager.KingdomBattleCompetitionId, out var value);
		if (value == null)
		{
			return;
		}
		if (value.CompetitionStatus != CompetitionStatus.Finished)
		{
			// While the competition is unfinished, only the running header is updated, and only if
			// it exists.
			_chatHeader?.UpdateCompetitionData(value);
			return;
		}
		// Removal first clears the running header, spacer and messages. The end header is then
		// added before the list and input are recreated and the messages reloaded.
		RemoveChatControls();
		AddChatEndHeader(value);
		AddChatControls();
		ParentPanel.Update();
	}

	private void EventUpdateStatusHandler(CompetitionData v)
	{
		UpdateCompetition();
	}

	private void EventOpenedHandler(CompetitionData v)
	{
		UpdateCompetition();
	}

	private void AllianceOnAllianceRemoved()
	{
		// Only removes the chat controls; nothing is added back here.
		RemoveChatControls();
	}

	private void AllianceRemoveUserHandler()
	{
		CoreBase.Game.AllianceManager.GetAllianceInfo(CoreBase.Game.User.Alliance.Id);
	}

	protected override void AddChatControls()
	{
		base.AddChatControls();
		CreateMessages();
	}

	protected void AddChatEndHeader(CompetitionData data)
	{
		_chatEndHeader = new CompetitionChatEndHeader(data);
		AddChild(_chatEndHeader);
	}

	protected void AddCompetitionOver(CompetitionData data)
	{
		_spacingoControl = AddTopSpacingOnCompetitionOver();
		AddChild(_spacingoControl);
		_competitionOver = new CompetitionOverChatControl(data);
		AddChild(_competitionOver);
	}

	protected override void RemoveChatControls()
	{
		// Each optional piece is checked separately, so removal works whichever header or
		// over-control currently exists.
		if (_spacingoControl != null)
		{
			_spacingoControl.Clean();
			_spacingoControl = null;
		}
		if (_chatHeader != null)
		{
			_chatHeader.Clean();
			_chatHeader = null;
		}
		if (_competitionOver != null)
		{
			_competitionOver.Clean();
			_competitionOver = null;
		}
		if (_chatEndHeader != null)
		{
			_chatEndHeader.Clean();
			_chatEndHeader = null;
		}
		base.RemoveChatControls();
	}

	protected override BaseMessage CreateMessage(ChatData message)
	{
		return IoCSetup.Resolve<BaseMessage>(message, _chatFieldControl, true);
	}
}
