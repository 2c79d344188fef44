/*
 * A dialog of the size given to its constructor, reported through PreferableSize. Once its
 * controls are built, it fills the text and button label bound through EZData, and CloseClick goes
 * back one panel.
 */
using EZData;

/// <summary>
/// Tells that the hero's energy is full, so an energy item would be wasted.
/// </summary>
public class HeroFillEnergyAlertDialog : DynamicDialog
{
	private readonly Point _size;

	public HeroFillEnergyAlertDialog(int width, int height)
	{
		// The third coordinate is always 0; only the width and height come from the caller.
		_size = new Point(width, height, 0);
	}

	public override Point PreferableSize
	{
		get { return _size; }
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

	protected override void CreateControls()
	{
		base.CreateControls();
		Text = Language.PalaceWarrior_Dialog.HeroHaveMaxEnergy;
		ButtonText = Language.Common.Close;
	}

	public void CloseClick()
	{
		PanelManager.Back();
	}
}
