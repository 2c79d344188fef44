/*
 * One row of the founding checklist. The constructor turns the raw numbers into display text and
 * flags, and after that only InfoClick acts. The row keeps the info action given at construction
 * and shows its button only when there is one.
 */
using EZData;

/// <summary>
/// One condition for founding a clan city: what is needed (icon and name), how much of it there is
/// against how much is asked, and an info button where the thing has an explanation.
/// </summary>
public class AllianceCityConditionControl : DynamicControl
{
	private readonly EmptyHandler _info;

	public AllianceCityConditionControl(string icon, string label, long count, long required, EmptyHandler info = null)
		: base("BuildingsPanel/AllianceCity/AllianceCityConditionControl")
	{
		Icon = icon;
		Label = label;
		// Example: a count of 1500 against 2000 gives the two numbers, each formatted by
		// Helper.FormatNumberWithSeparator and joined by a slash, and Done is false.
		Count = Helper.FormatNumberWithSeparator(count) + "/" + Helper.FormatNumberWithSeparator(required);
		// Equal values meet the condition: 2000 of 2000 sets Done true, and a required amount of 0
		// is met by any count that is not negative.
		Done = count >= required;
		// The info button shows only when an action was passed, so InfoClick has something to run.
		InfoVisible = info != null;
		_info = info;
	}

	private readonly Property<string> _privateIconProperty = new Property<string>();
	public Property<string> IconProperty { get { return _privateIconProperty; } }
	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	private readonly Property<string> _privateLabelProperty = new Property<string>();
	public Property<string> LabelProperty { get { return _privateLabelProperty; } }
	public string Label
	{
		get { return LabelProperty.GetValue(); }
		set { LabelProperty.SetValue(value); }
	}

	private readonly Property<string> _privateCountProperty = new Property<string>();
	public Property<string> CountProperty { get { return _privateCountProperty; } }
	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	private readonly Property<bool> _privateDoneProperty = new Property<bool>();
	public Property<bool> DoneProperty { get { return _privateDoneProperty; } }
	public bool Done
	{
		get { return DoneProperty.GetValue(); }
		set { DoneProperty.SetValue(value); }
	}

	private readonly Property<bool> _privateInfoVisibleProperty = new Property<bool>();
	public Property<bool> InfoVisibleProperty { get { return _privateInfoVisibleProperty; } }
	public bool InfoVisible
	{
		get { return InfoVisibleProperty.GetValue(); }
		set { InfoVisibleProperty.SetValue(value); }
	}

	/// <summary>
	/// Does nothing when the row was built without an info action.
	/// </summary>
	public void InfoClick()
	{
		if (_info != null)
		{
			_info();
		}
	}
}
