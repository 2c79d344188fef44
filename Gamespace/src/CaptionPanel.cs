/*
 * Keeps a panel's caption in one property that both Caption and PanelCaption read and write.
 */
using EZData;

/// <summary>
/// A panel with a caption over its content.
/// </summary>
public abstract class CaptionPanel : DynamicPanel
{
	/// <summary>
	/// A null or empty prefab name loads the "CaptionPanel" prefab instead.
	/// </summary>
	protected CaptionPanel(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "CaptionPanel" : prefabName)
	{
	}

	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public string PanelCaption
	{
		get { return Caption; }
		set { Caption = value; }
	}
}
