/*
 * Shows the alliance chat room. When the user has no alliance, it shows a warning control instead
 * of chat. Otherwise it requests the alliance info and builds the header, message list and input
 * only once that info arrives. Server alliance events switch between these two states: joining
 * replaces the warning with the chat controls, and leaving removes them and brings the warning
 * back. Subscriptions made in CreateControls are undone in Clean.
 */
using Data;
using Braredex.Vikings.Server.API;

public class AllianceChatTab : BaseChatTab
{
	private DynamicControl _warningMessage;

	private ChatAllianceHeader _chatAllianceHeader;

	private AllianceData _allianceData;

	protected VBorderSpacingControl _spacingoControl;

	public AllianceChatTab()
		: base(ChatRoomType.CTAlliance)
	{
	}

	public override void Clean()
	{
		base.Clean();
		CoreBase.Server.Alliance.AllianceAdded -= AllianceOnAllianceAdded;
		CoreBase.Server.Alliance.AllianceRemoved -= AllianceOnAllianceRemoved;
		CoreBase.Server.Alliance.AllianceInfo -= AllianceInfoGetted;
		CoreBase.Server.Alliance.AllianceRemoveUser -= AllianceRemoveUserHandler;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		if (CoreBase.Game.User.Alliance == null)
		{
			AddWarningControl();
		}
		else
		{
			// The info request is sent before the handler is attached, and the chat controls
			// appear only when AllianceInfoGetted runs.
			CoreBase.Game.AllianceManager.GetAllianceInfo(CoreBase.Game.User.Alliance.Id);
			CoreBase.Server.Alliance.AllianceInfo += AllianceInfoGetted;
			CoreBase.Server.Alliance.AllianceRemoveUser += AllianceRemoveUserHandler;
		}
		CoreBase.Server.Alliance.AllianceAdded += AllianceOnAllianceAdded;
		CoreBase.Server.Alliance.AllianceRemoved += AllianceOnAllianceRemoved;
	}

	private void AllianceInfoGetted(AllianceData allianceData)
	{
		// It unsubscribes after the first reply, so later info replies do not add a second header
		// and message list.
		CoreBase.Server.Alliance.AllianceInfo -= AllianceInfoGetted;
		_allianceData = allianceData;
		AddChatControls();
		Update();
	}

	private void AllianceOnAllianceRemoved()
	{
		_allianceData = null;
		RemoveChatControls();
		AddWarningControl();
	}

	private void AllianceOnAllianceAdded(AllianceData allianceData)
	{
		_allianceData = allianceData;
		RemoveWarningControl();
		AddChatControls();
	}

	private void AllianceRemoveUserHandler()
	{
		CoreBase.Game.AllianceManager.GetAllianceInfo(CoreBase.Game.User.Alliance.Id);
	}

	protected virtual void AddHeader()
	{
		_spacingoControl = new VBorderSpacingControl(10);
		_chatAllianceHeader = new ChatAllianceHeader(_allianceData);
		AddChild(_spacingoControl);
		AddChild(_chatAllianceHeader);
	}

	protected override void AddChatControls()
	{
		AddHeader();
		base.AddChatControls();
		CreateMessages();
	}

	protected override void RemoveChatControls()
	{
		// The null checks let this run before any header exists, for example from Clean when the
		// user never had an alliance.
		if (_spacingoControl != null)
		{
			RemoveChild(_spacingoControl);
			_spacingoControl.Clean();
		}
		if (_chatAllianceHeader != null)
		{
			RemoveChild(_chatAllianceHeader);
			_chatAllianceHeader.Clean();
		}
		_spacingoControl = null;
		_chatAllianceHeader = null;
		base.RemoveChatControls();
	}

	protected override BaseMessage CreateMessage(ChatData message)
	{
		// A sender not found in the member list keeps the no-alliance role. Otherwise the first
		// member whose user id matches supplies the role.
		AllianceMemberRoleType role = AllianceMemberRoleType.AMRTNoAlliance;
		foreach (AllianceMemberData item in CoreBase.Game.User.AllianceMembers.List)
		{
			if (item.User.Id == message.UserId)
			{
				role = item.Role;
				break;
			}
		}
		return IoCSetup.Resolve<BaseMessage>(message, _chatFieldControl, role);
	}

	private void AddWarningControl()
	{
		_warningMessage = AddChild(new DynamicControl("ChatPanel/ChatAllyanceWarning"));
		Update();
	}

	private void RemoveWarningControl()
	{
		if (!(_warningMessage == null))
		{
			_warningMessage.Clean();
			_warningMessage = null;
		}
	}
}
