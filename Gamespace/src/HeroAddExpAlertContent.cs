/*
 * Binds the alert's caption and button label through EZData properties on the
 * "Hero/HeroAddExpAlertContent" prefab. The texts are filled once the controls are built, and the
 * button's handler goes back one panel.
 */
using EZData;

/// <summary>
/// The max-level alert's texts and its button, which closes the alert.
/// </summary>
public class HeroAddExpAlertContent : DynamicControl
{
	public HeroAddExpAlertContent()
		: base("Hero/HeroAddExpAlertContent")
	{
	}

	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	private readonly Property<string> _privateNoCaptionProperty = new Property<string>();
	public Property<string> NoCaptionProperty { get { return _privateNoCaptionProperty; } }
	public string NoCaption
	{
		get { return NoCaptionProperty.GetValue(); }
		set { NoCaptionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		SetupTexts();
	}

	/// <summary>
	/// Called from CreateControls after the base build; a subclass may override it to show other
	/// texts.
	/// </summary>
	protected virtual void SetupTexts()
	{
		Caption = Language.PalaceWarrior_Dialog.HeroReachMaxLevel;
		NoCaption = Language.Common.Cancel;
	}

	public void NoClick()
	{
		PanelManager.Back();
	}
}
