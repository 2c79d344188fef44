using EZData;

/// <summary>
/// A unit in the barracks' list; a tap opens the unit's panel.
/// </summary>
public class BarrackUnitListItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();

	public BarrackUnitListItem(DictionaryInfo.Unit unit)
		: base("BarrackUnitListItem")
	{
		Unit = unit;
		NameProperty.SetValue(unit.Id.ToString());
	}

	public DictionaryInfo.Unit Unit { get; private set; }

	public Property<string> NameProperty { get { return _privateNameProperty; } }

	public void Click()
	{
		PanelManager.Instance.OpenPanel(new UnitPanel(Unit.Id));
	}
}
