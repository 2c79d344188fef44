/*
 * Gives each bonus row bindable properties for its icon, text, value and bar positions. It takes a
 * helper from the IoC container for its size, colours and signs. Subclasses fill the properties in
 * UpdateControls, which runs once the base control has built the row. They can use
 * GetStringByValueType to write a value and its gain in NGUI colour markup.
 */
using EZData;

/// <summary>
/// One row of a bonus block: an icon, the bonus name, its value and, for some, a bar of the
/// current and the next value against the most it can reach.
/// </summary>
public abstract class BonusBlockItem : DynamicControl
{
	protected readonly IBonusBlockItemHelper _helper;

	protected BonusBlockItem(string prefab = "Blocks/BonusItem") : base(prefab)
	{
		// Resolved once per row; the preferable size, both colours, the plus sign and the distance
		// text all come from it.
		_helper = IoCSetup.Resolve<IBonusBlockItemHelper>();
	}

	public Property<string> BonusIconNameProperty { get { return _privateBonusIconNameProperty; } }
	public string BonusIconName { get { return BonusIconNameProperty.GetValue(); } set { BonusIconNameProperty.SetValue(value); } }
	private readonly Property<string> _privateBonusIconNameProperty = new Property<string>();

	public Property<string> BonusTextProperty { get { return _privateBonusTextProperty; } }
	public string BonusText { get { return BonusTextProperty.GetValue(); } set { BonusTextProperty.SetValue(value); } }
	private readonly Property<string> _privateBonusTextProperty = new Property<string>();

	public Property<string> CurrentBonusValueProperty { get { return _privateCurrentBonusValueProperty; } }
	public string CurrentBonusValue { get { return CurrentBonusValueProperty.GetValue(); } set { CurrentBonusValueProperty.SetValue(value); } }
	private readonly Property<string> _privateCurrentBonusValueProperty = new Property<string>();

	public Property<bool> IsScrollBarProperty { get { return _privateIsScrollBarProperty; } }
	public bool IsScrollBar { get { return IsScrollBarProperty.GetValue(); } set { IsScrollBarProperty.SetValue(value); } }
	private readonly Property<bool> _privateIsScrollBarProperty = new Property<bool>();

	public Property<float> CurrentBonusScrollValueProperty { get { return _privateCurrentBonusScrollValueProperty; } }
	public float CurrentBonusScrollValue { get { return CurrentBonusScrollValueProperty.GetValue(); } set { CurrentBonusScrollValueProperty.SetValue(value); } }
	private readonly Property<float> _privateCurrentBonusScrollValueProperty = new Property<float>();

	public Property<float> NextBonusScrollValueProperty { get { return _privateNextBonusScrollValueProperty; } }
	public float NextBonusScrollValue { get { return NextBonusScrollValueProperty.GetValue(); } set { NextBonusScrollValueProperty.SetValue(value); } }
	private readonly Property<float> _privateNextBonusScrollValueProperty = new Property<float>();

	public override Point PreferableSize
	{
		// The helper gets the row and the size the base control would use, and its answer replaces
		// that size.
		get { return _helper.PreferableSize(this, base.PreferableSize); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		// Runs after base.CreateControls, so the row's objects exist when a subclass writes its
		// values; the base version does nothing.
		UpdateControls();
	}

	protected virtual void UpdateControls()
	{
	}

	/// <summary>
	/// The value in the default colour, and the gain up to the next value in the improve colour.
	/// </summary>
	protected virtual string GetStringByValueType(float value, float nextValue, BonusValueType valueType, bool needPlus, bool needX = false)
	{
		bool percent = valueType == BonusValueType.Percentage;
		// The first part wraps the value in the default colour: an optional x, the plus sign when
		// needPlus, the number with comma separators (in percent form for Percentage), and the
		// distance text only for Km.
		string text = string.Format("[{0}]{1}{2}{3}{4}[-]", _helper.DefaultColor, needX ? "x" : string.Empty, needPlus ? _helper.PlusSign : string.Empty,
			Helper.FormatNumberWithSeparator(value, ",", percent), valueType == BonusValueType.Km ? _helper.Distance : string.Empty);

		// Only a rise adds the gain: value 10 with next 15 appends the plus sign and 5 in the
		// improve colour, while next 10 or 8 adds nothing.
		if (nextValue > value)
		{
			text += string.Format("[{0}]{1}{2}[-]", _helper.ImproveColor, _helper.PlusSign, Helper.FormatNumberWithSeparator(nextValue - value, ",", percent));
		}

		return text;
	}
}
