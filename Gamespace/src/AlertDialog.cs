/*
 * A dialog whose caption, text and button labels sit in bindable properties, filled once by a
 * constructor. Its two click methods each run a stored action if one was given. Only the
 * six-argument constructor sets HasCancel, and it first chains to the four-argument one, so a
 * question dialog carries everything an alert does plus the cancel label and action.
 */
using System;
using EZData;

/// <summary>
/// A message with a caption and one button, which runs the given action.
/// </summary>
public class AlertDialog : DynamicDialog
{
	private readonly Action _ok;

	/// <summary>
	/// A null ok action is allowed; OkClick then does nothing.
	/// </summary>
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

	/// <summary>
	/// Stays null after the four-argument constructor, so CancelClick does nothing for a one-button
	/// alert.
	/// </summary>
	private readonly Action _cancel;

	/// <summary>
	/// A question with two buttons: ok runs the first action, cancel the second.
	/// </summary>
	public AlertDialog(string caption, string text, Action ok, string buttonText, Action cancel, string cancelText)
		: this(caption, text, ok, buttonText)
	{
		// By this point the chained constructor has already set caption, text, ok action and
		// button label.
		_cancel = cancel;
		CancelText = cancelText;
		HasCancel = true;
	}

	private readonly Property<string> _privateCancelTextProperty = new Property<string>();
	public Property<string> CancelTextProperty { get { return _privateCancelTextProperty; } }
	public string CancelText
	{
		get { return CancelTextProperty.GetValue(); }
		set { CancelTextProperty.SetValue(value); }
	}

	private readonly Property<bool> _privateHasCancelProperty = new Property<bool>();
	public Property<bool> HasCancelProperty { get { return _privateHasCancelProperty; } }
	public bool HasCancel
	{
		get { return HasCancelProperty.GetValue(); }
		set { HasCancelProperty.SetValue(value); }
	}

	/// <summary>
	/// Runs the cancel action only when one was passed to the six-argument constructor.
	/// </summary>
	public void CancelClick()
	{
		if (_cancel != null)
		{
			_cancel();
		}
	}
}
