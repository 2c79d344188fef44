/*
 * Shows the kingdom chat room with a 10-unit spacer, building the chat controls and loading stored
 * messages as soon as the tab is created.
 */
using Data;
using Braredex.Vikings.Server.API;

public class EnemyKingdomChatTab : BaseChatTab
{
	private VBorderSpacingControl _spacingoControl;

	public EnemyKingdomChatTab()
		: base(ChatRoomType.CTKingdom)
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		_spacingoControl = new VBorderSpacingControl(10);
		AddChild(_spacingoControl);
		AddChatControls();
	}

	protected override void AddChatControls()
	{
		base.AddChatControls();
		CreateMessages();
	}

	protected override BaseMessage CreateMessage(ChatData message)
	{
		return IoCSetup.Resolve<BaseMessage>(message, _chatFieldControl);
	}
}
