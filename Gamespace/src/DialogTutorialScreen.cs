using System;
using EZData;

/// <summary>
/// The advisor's speech: a text and one button that goes on with the tutorial.
/// </summary>
public class DialogTutorialScreen : TutorialScreen
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateButtonTextProperty = new Property<string>();
	private Action _buttonAction;

	public DialogTutorialScreen()
		: base("DialogTutorialScreen")
	{
	}

	public Property<string> TextProperty { get { return _privateTextProperty; } }

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> ButtonTextProperty { get { return _privateButtonTextProperty; } }

	public string ButtonText
	{
		get { return ButtonTextProperty.GetValue(); }
		set { ButtonTextProperty.SetValue(value); }
	}

	public void Update(string text, string buttonText, Action buttonAction)
	{
		Text = text;
		ButtonText = buttonText;
		_buttonAction = buttonAction;
	}

	/// <summary>
	/// The button runs its action once; the action usually shows the next screen.
	/// </summary>
	public void ButtonClick()
	{
		Action action = _buttonAction;
		_buttonAction = null;
		if (action != null)
		{
			action();
		}
	}
}
