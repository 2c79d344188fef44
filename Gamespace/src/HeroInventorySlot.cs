using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// One equipment slot of the hero and how many pieces of its kind the user holds. Opening an empty
/// kind shows the warning that there is none.
/// </summary>
public class HeroInventorySlot : DynamicControl
{
	private readonly ProtectionType _type;

	public HeroInventorySlot(ProtectionType type)
		: base("Hero/HeroInventorySlot")
	{
		_type = type;
	}

	private readonly Property<string> _privateNameProperty = new Property<string>();
	public Property<string> NameProperty { get { return _privateNameProperty; } }
	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	private readonly Property<int> _privateCountProperty = new Property<int>();
	public Property<int> CountProperty { get { return _privateCountProperty; } }
	public int Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Name = DataHelper.GetProtectionTypeName(_type);
		Count = DataHelper.CountUserArmors(_type);
	}

	public void OpenClick()
	{
		if (Count == 0)
		{
			PanelManager.ShowHeroInventoryWarning(_type);
		}
	}
}
