using System;
using EZData;

/// <summary>
/// A message with a caption and one button, which runs the given action.
/// </summary>
public class AlertDialog : DynamicDialog
{
	private readonly Action _ok;

	public AlertDialog(string caption, string text, Action ok, string buttonText)
	{
		Caption = caption;
		Text = text;
		ButtonText = buttonText;
		_ok = ok;
	}

	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }
	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	private readonly Property<string> _privateButtonTextProperty = new Property<string>();
	public Property<string> ButtonTextProperty { get { return _privateButtonTextProperty; } }
	public string ButtonText
	{
		get { return ButtonTextProperty.GetValue(); }
		set { ButtonTextProperty.SetValue(value); }
	}

	public void OkClick()
	{
		if (_ok != null)
		{
			_ok();
		}
	}
}
