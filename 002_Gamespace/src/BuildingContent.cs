using DictionaryInfo;

/// <summary>
/// What a standing building's panel shows: tabs over the building's information and, for the
/// barracks, the troops it trains.
/// </summary>
public class BuildingContent : DynamicControl
{
	private readonly TabControl _tabs;

	public BuildingContent(BuildingType type)
		: base("BuildingContent")
	{
		_tabs = new TabControl();
		_tabs.AddTab(Language.Common.Information, new DynamicControl("BuildingInfoContent"));
		if (type == BuildingType.Barracks)
		{
			_tabs.AddTab(Language.Common.Units, new BarrackUnitListContent());
		}
		AddChild(_tabs);
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
		_tabs.Select(0);
	}
}
