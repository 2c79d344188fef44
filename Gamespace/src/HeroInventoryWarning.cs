/*
 * A dialog whose caption, bound through EZData, is set once its controls are built to the display
 * name of the protection kind passed to the constructor. CloseClick goes back one panel.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// Warns that the user holds no equipment of the chosen kind.
/// </summary>
public class HeroInventoryWarning : DynamicDialog
{
	private readonly ProtectionType _protectionType;

	public HeroInventoryWarning(ProtectionType protectionType)
	{
		_protectionType = protectionType;
	}

	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = DataHelper.GetProtectionTypeName(_protectionType);
	}

	public void CloseClick()
	{
		PanelManager.Back();
	}
}
