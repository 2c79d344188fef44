/*
 * Provides the shared chat tab for one room type: a message list capped at 50 entries, an input
 * field, and inserting map bookmarks into the input text. Subclasses call AddChatControls to
 * subscribe to new chat messages and create the list and input, and RemoveChatControls to undo
 * both. Clean calls RemoveChatControls first. Incoming messages are filtered by room type (and,
 * for the alliance room, by the user having an alliance) and then built by the subclass's
 * CreateMessage.
 */
using System.Collections.Generic;
using Data;
using Braredex.Vikings.Server.API;
using UnityEngine;

public abstract class BaseChatTab : DynamicControl
{
	public Transform ScrollContent;

	private ChatListBox _messagesContainer;

	protected ChatInputFieldControl _chatFieldControl;

	private readonly ChatRoomType _roomType;

	public bool InputFieldsEnabled
	{
		set
		{
			if (_chatFieldControl != null)
			{
				_chatFieldControl.InputFieldsEnabled = value;
			}
		}
	}

	protected BaseChatTab(ChatRoomType roomType)
		: base("ChatPanel/ChatControl")
	{
		_roomType = roomType;
	}

	public override void Clean()
	{
		RemoveChatControls();
		base.Clean();
	}

	protected virtual void AddChatControls()
	{
		CoreBase.Game.ChatManager.MessagesAdded += ChatManagerMessagesAddHandler;
		AddMessgeContainer();
		AddInputControl();
		Update();
	}

	protected virtual void RemoveChatControls()
	{
		// This also drops a bookmark subscription that is still open if the tab is torn down while
		// the bookmarks panel is open.
		CoreBase.Game.ChatManager.MessagesAdded -= ChatManagerMessagesAddHandler;
		CoreBase.Game.MailManager.BookmarkSelected -= BookmarkSelectedHandler;
		RemoveMessageContainer();
		RemoveInputControl();
		Update();
	}

	protected abstract BaseMessage CreateMessage(ChatData message);

	protected void AddMessgeContainer()
	{
		_messagesContainer = new ChatListBox();
		// Items scrolled out of view are reported to ItemVisibleChangedHandler, which deactivates
		// the message object.
		_messagesContainer.DisableInvisibleItems = true;
		_messagesContainer.ItemVisibleChanged += ItemVisibleChangedHandler;
		AddChild(_messagesContainer);
		// ScrollContent is set only while the container exists and is reset to null when it is
		// removed.
		ScrollContent = _messagesContainer.Instance.transform;
	}

	protected void AddInputControl()
	{
		_chatFieldControl = IoCSetup.Resolve<ChatInputFieldControl>(_roomType);
		_chatFieldControl.AddMarkClicked += MarkClickHandler;
		AddChild(_chatFieldControl);
	}

	protected void RemoveMessageContainer()
	{
		if (!(_messagesContainer == null))
		{
			_messagesContainer.Clean();
			_messagesContainer = null;
			ScrollContent = null;
		}
	}

	protected void RemoveInputControl()
	{
		if (!(_chatFieldControl == null))
		{
			RemoveChild(_chatFieldControl);
			_chatFieldControl.AddMarkClicked -= MarkClickHandler;
			_chatFieldControl.Clean();
			_chatFieldControl = null;
		}
	}

	protected bool IsBlockeUser(ChatData message)
	{
		return !CoreBase.Game.User.BlacklistUsers.ContainsKey(message.UserId);
	}

	protected virtual bool GetNameColor(ChatData chatData, out Color color)
	{
		color = Color.magenta;
		return false;
	}

	protected void CreateMessages()
	{
		List<ChatData> messages = CoreBase.Game.ChatManager.GetMessages(_roomType);
		for (int i = 0; i < messages.Count; i++)
		{
			AddMessage(messages[i]);
		}
	}

	private void AddMessage(ChatData message)
	{
		if (message == null || CoreBase.Game == null || CoreBase.Game.User == null || _messagesContainer == null || message.RoomType != _roomType)
		{
			return;
		}
		// An alliance id of 0 is treated the same as having no alliance, so no alliance messages
		// are added.
		if (_roomType == ChatRoomType.CTAlliance && (CoreBase.Game.User.Alliance == null || CoreBase.Game.User.Alliance.Id == 0))
		{
			return;
		}
		// Trims from the front so the newest messages stay. With 50 messages shown, the oldest is
		// cleaned before the new one is added.
		while (_messagesContainer.ChildCount >= 50)
		{
			_messagesContainer.GetChild(0).Clean();
		}
		BaseMessage baseMessage = CreateMessage(message);
		baseMessage.GetNameColor = GetNameColor;
		_messagesContainer.AddChild(baseMessage);
	}

	private void MarkClickHandler()
	{
		PanelManager.OpenBookmarksPanel();
		// The bookmark subscription lasts only until the bookmarks panel closes.
		// BookmarkCloseHandler ignores other panels closing.
		CoreBase.Game.MailManager.BookmarkSelected += BookmarkSelectedHandler;
		PanelManager.Instance.PanelClosed += BookmarkCloseHandler;
	}

	private void BookmarkCloseHandler(DynamicControl control)
	{
		if (control is BookmarksPanel)
		{
			CoreBase.Game.MailManager.BookmarkSelected -= BookmarkSelectedHandler;
			PanelManager.Instance.PanelClosed -= BookmarkCloseHandler;
		}
	}

	private void ChatManagerMessagesAddHandler(ChatData message)
	{
		AddMessage(message);
		if (!(_messagesContainer == null))
		{
			_messagesContainer.Update();
		}
	}

	private void BookmarkSelectedHandler(Point bookmarkPosition)
	{
		string current = _chatFieldControl.CurrentText;
		// The marker wraps the x:y:z position in an mp tag around the readable coordinate text,
		// followed by a trailing space.
		string bookmark = $"[mp={bookmarkPosition.X}:{bookmarkPosition.Y}:{bookmarkPosition.Z}]{Helper.CoordToUIString(bookmarkPosition)}[/mp] ";
		int characterLimit = _chatFieldControl.CharacterLimit;
		// A limit of 0 means unlimited. Otherwise a bookmark that would not fit is dropped whole
		// rather than truncated: 190 characters plus a 15-character bookmark against a limit of
		// 200 adds nothing.
		if (characterLimit == 0 || current.Length + bookmark.Length <= characterLimit)
		{
			_chatFieldControl.CurrentText = current + bookmark;
		}
	}

	private void ItemVisibleChangedHandler(DynamicControl control, bool isVisible)
	{
		BaseMessage baseMessage = control as BaseMessage;
		if (!(baseMessage == null))
		{
			baseMessage.SetActive(isVisible);
		}
	}
}
