using EZData;

/// <summary>
/// Chooses one of the two fractions, telling what the chosen one is.
/// </summary>
public class FractionSelectDialog : DynamicDialog
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	private readonly Property<string> _privateFractionTextProperty = new Property<string>();
	public Property<string> FractionTextProperty { get { return _privateFractionTextProperty; } }
	public string FractionText
	{
		get { return FractionTextProperty.GetValue(); }
		set { FractionTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.ChangeFraction_Dialog.WinCaptionChoose;
		var selector = AddChild(new Gamespace.FractionSelectorControl());
		selector.FractionChanged += FractionChangedHandler;
		FractionChangedHandler(selector.Selected);
	}

	private void FractionChangedHandler(int fraction)
	{
		FractionText = (string)Language.Common.Fractions[fraction];
	}

	public void CloseClick()
	{
		PanelManager.Back();
	}
}
