/*
 * Shows the common chat room. It builds its controls and loads stored messages as soon as the tab
 * is created, with a 40-unit spacer above the chat list.
 */
using Data;
using Braredex.Vikings.Server.API;

public class CommonChatTab : BaseChatTab
{
	protected SpacingControl _spacingControl;

	public CommonChatTab()
		: base(ChatRoomType.CTCommon)
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		AddChatControls();
		CreateMessages();
	}

	protected virtual void AddHeader()
	{
		// Only creates the spacer. AddChatControls adds it as a child.
		_spacingControl = new VBorderSpacingControl(40);
	}

	protected override void AddChatControls()
	{
		AddHeader();
		AddChild(_spacingControl);
		base.AddChatControls();
	}

	protected override void RemoveChatControls()
	{
		if (_spacingControl != null)
		{
			RemoveChild(_spacingControl);
			_spacingControl.Clean();
		}
		_spacingControl = null;
		base.RemoveChatControls();
	}

	protected override BaseMessage CreateMessage(ChatData message)
	{
		return IoCSetup.Resolve<BaseMessage>(message, _chatFieldControl);
	}
}
