using EZData;

/// <summary>
/// One place in the hero skin strip: a skin of the dictionary, or an empty place when Skin is null.
/// </summary>
public class SkinItem : Context
{
	public SkinItem(DictionaryInfo.HeroSkin skin = null)
	{
		Skin = skin;
	}

	public DictionaryInfo.HeroSkin Skin { get; private set; }

	private readonly Property<bool> _privateIsSelectedProperty = new Property<bool>();
	public Property<bool> IsSelectedProperty { get { return _privateIsSelectedProperty; } }
	public bool IsSelected
	{
		get { return IsSelectedProperty.GetValue(); }
		set { IsSelectedProperty.SetValue(value); }
	}
}
