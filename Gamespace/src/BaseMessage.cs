using Braredex.Vikings.Server.API;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// One chat row: the sender's name, coloured by the tab or by the sender's alliance rank, and the text.
/// </summary>
public class BaseMessage : DynamicControl
{
	public delegate bool NameColorGetter(ChatData chatData, out Color color);

	private readonly ChatData _message;

	private readonly ChatInputFieldControl _input;

	private readonly AllianceMemberRoleType _role;

	private readonly bool _showPhantom;

	public BaseMessage(ChatData message, ChatInputFieldControl input)
		: this(message, input, AllianceMemberRoleType.AMRTNoAlliance)
	{
	}

	public BaseMessage(ChatData message, ChatInputFieldControl input, AllianceMemberRoleType role)
		: base("ChatPanel/ChatMessage")
	{
		_message = message;
		_input = input;
		_role = role;
	}

	/// <summary>
	/// A competition's row also marks senders whose town stands in the other kingdom.
	/// </summary>
	public BaseMessage(ChatData message, ChatInputFieldControl input, bool showPhantom)
		: this(message, input)
	{
		_showPhantom = showPhantom;
	}

	public NameColorGetter GetNameColor;

	private readonly Property<string> _privateNameProperty = new Property<string>();
	public Property<string> NameProperty { get { return _privateNameProperty; } }

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }

	private readonly Property<Color> _privateNameColorProperty = new Property<Color>();
	public Property<Color> NameColorProperty { get { return _privateNameColorProperty; } }

	private readonly Property<bool> _privatePhantomProperty = new Property<bool>();
	public Property<bool> PhantomProperty { get { return _privatePhantomProperty; } }

	protected override void CreateControls()
	{
		base.CreateControls();
		NameProperty.SetValue(_message.UserName);
		TextProperty.SetValue(_message.Text);
		PhantomProperty.SetValue(_showPhantom && _message.HasPhantom);
		Color color;
		if (GetNameColor == null || !GetNameColor(_message, out color))
		{
			color = RankColor(_role);
		}
		NameColorProperty.SetValue(color);
	}

	/// <summary>
	/// Shows or hides the row's objects while it stays in the list, as when it scrolls out of view.
	/// </summary>
	public void SetActive(bool active)
	{
		if (Instance != null)
		{
			Instance.SetActive(active);
		}
	}

	/// <summary>
	/// Puts the sender's name into the input line, when it still fits.
	/// </summary>
	public void CopyNameClick()
	{
		if (_input == null)
		{
			return;
		}
		string text = _input.CurrentText + _message.UserName + " ";
		if (text.Length <= _input.CharacterLimit)
		{
			_input.CurrentText = text;
		}
	}

	private static Color RankColor(AllianceMemberRoleType role)
	{
		switch (role)
		{
			case AllianceMemberRoleType.Founder:
				return Color.yellow;
			case AllianceMemberRoleType.Leader:
				return Color.cyan;
			default:
				return Color.white;
		}
	}
}
