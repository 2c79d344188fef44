using System;
using Braredex.Vikings.Server.API;
using EZData;

/// <summary>
/// The input line under a chat room: the text being typed and the button that adds a map bookmark to it.
/// </summary>
public class ChatInputFieldControl : DynamicControl
{
	private const int MaxMessageLength = 200;

	private readonly ChatRoomType _roomType;

	public ChatInputFieldControl(ChatRoomType roomType)
		: base("ChatPanel/ChatInputField")
	{
		_roomType = roomType;
		InputFieldsEnabled = true;
		CurrentText = string.Empty;
	}

	public event Action AddMarkClicked;

	public int CharacterLimit
	{
		get { return MaxMessageLength; }
	}

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }
	public string CurrentText
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	private readonly Property<bool> _privateInputFieldsEnabledProperty = new Property<bool>();
	public Property<bool> InputFieldsEnabledProperty { get { return _privateInputFieldsEnabledProperty; } }
	public bool InputFieldsEnabled
	{
		get { return InputFieldsEnabledProperty.GetValue(); }
		set { InputFieldsEnabledProperty.SetValue(value); }
	}

	public void AddMarkClick()
	{
		if (InputFieldsEnabled && AddMarkClicked != null)
		{
			AddMarkClicked();
		}
	}
}
