using System;
using Braredex.Vikings.Server.API;
using EZData;

/// <summary>
/// The input line under a chat room: the text being typed, which a tap gives the keyboard focus, the
/// button that adds a map bookmark to it and the button that sends it to the room.
/// </summary>
public class ChatInputFieldControl : DynamicControl
{
	private const int MaxMessageLength = 200;

	private readonly ChatRoomType _roomType;

	private UIChatInput _input;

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

	protected override void CreateControls()
	{
		base.CreateControls();
		_input = Instance.AddComponent<UIChatInput>();
	}

	/// <summary>
	/// A tap on the text field: it takes the keyboard focus, as the UI camera tells a touched field.
	/// </summary>
	public void InputClick()
	{
		if (InputFieldsEnabled && _input != null)
		{
			UICamera.Notify(_input.gameObject, "OnSelect", true);
		}
	}

	public void SendClick()
	{
		if (!InputFieldsEnabled || string.IsNullOrWhiteSpace(CurrentText))
		{
			return;
		}
		CoreBase.Server.Chat.SendMessage(_roomType, CurrentText);
		CurrentText = string.Empty;
	}

	public void AddMarkClick()
	{
		if (InputFieldsEnabled && AddMarkClicked != null)
		{
			AddMarkClicked();
		}
	}
}
