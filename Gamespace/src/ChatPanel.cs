using Braredex.Vikings.Server.API;

/// <summary>
/// The chat window: the tab of one room at a time (common, alliance, enemy kingdom or competition), picked by its tab button.
/// </summary>
public class ChatPanel : CaptionPanel
{
	private BaseChatTab _tab;

	public ChatPanel()
		: base("ChatPanel")
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.Chat_Dialog.Win_Name;
		ShowTab(CoreBase.Game.ChatManager.SelectedChat);
	}

	public void CommonTabClick()
	{
		ShowTab(ChatRoomType.CTCommon);
	}

	public void AllianceTabClick()
	{
		ShowTab(ChatRoomType.CTAlliance);
	}

	public void EnemyKingdomTabClick()
	{
		ShowTab(ChatRoomType.CTKingdom);
	}

	public void CompetitionTabClick()
	{
		ShowTab(ChatRoomType.CTCompetition);
	}

	private void ShowTab(ChatRoomType room)
	{
		// Removing the old tab cleans it, which drops its subscriptions.
		if (_tab != null)
		{
			RemoveChild(_tab);
		}
		CoreBase.Game.ChatManager.SelectedChat = room;
		_tab = AddChild(CreateTab(room));
		Update();
	}

	private static BaseChatTab CreateTab(ChatRoomType room)
	{
		switch (room)
		{
			case ChatRoomType.CTAlliance:
				return IoCSetup.Resolve<AllianceChatTab>();
			case ChatRoomType.CTKingdom:
				return IoCSetup.Resolve<EnemyKingdomChatTab>();
			case ChatRoomType.CTCompetition:
				return IoCSetup.Resolve<CompetitionChatTab>();
			default:
				return IoCSetup.Resolve<CommonChatTab>();
		}
	}
}
