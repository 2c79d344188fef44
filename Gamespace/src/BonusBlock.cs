using EZData;

/// <summary>
/// The bonuses of a building or research, a row each, under a caption.
/// </summary>
public abstract class BonusBlock : InfoBlock
{
	protected BonusBlock(string prefab) : base(string.IsNullOrEmpty(prefab) ? "Blocks/Bonus" : prefab)
	{
		_layoutType = LayoutType.Vertical;
	}

	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption { get { return CaptionProperty.GetValue(); } set { CaptionProperty.SetValue(value); } }
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
}
