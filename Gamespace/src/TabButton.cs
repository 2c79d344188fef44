/*
 * A tab button whose text, icon and selected flag are held in bindable properties. Its Click only
 * forwards the tap to the Clicked event and leaves Selected as it is.
 */
using EZData;

/// <summary>
/// The button of one tab: its text and icon, and whether it is the selected one. A tap selects it.
/// </summary>
public class TabButton : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateIconProperty = new Property<string>();
	private readonly Property<bool> _privateSelectedProperty = new Property<bool>();

	/// <summary>
	/// A null or empty prefab name falls back to the "TabButton" prefab.
	/// </summary>
	public TabButton(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "TabButton" : prefabName)
	{
	}

	public event EmptyHandler Clicked;

	public Property<string> TextProperty { get { return _privateTextProperty; } }

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> IconProperty { get { return _privateIconProperty; } }

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public Property<bool> SelectedProperty { get { return _privateSelectedProperty; } }

	public bool Selected
	{
		get { return SelectedProperty.GetValue(); }
		set { SelectedProperty.SetValue(value); }
	}

	/// <summary>
	/// With no subscriber nothing happens. Selected is not changed here, so a handler of Clicked
	/// has to set it.
	/// </summary>
	public void Click()
	{
		if (Clicked != null)
		{
			Clicked();
		}
	}
}
