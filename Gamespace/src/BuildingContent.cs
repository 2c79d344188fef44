using DictionaryInfo;

/// <summary>
/// What a standing building's panel shows: tabs over the building's information and, for the
/// barracks, the troops it trains, for the academy its researches (second tab), on which it opens
/// when the panel comes to show a research.
/// </summary>
public class BuildingContent : DynamicControl
{
	private readonly TabControl _tabs;
	private readonly int _firstTab;

	public BuildingContent(BuildingType type)
		: base("BuildingContent")
	{
		_tabs = new TabControl();
		_tabs.AddTab(Language.Common.Information, new DynamicControl("BuildingInfoContent"));
		if (type == BuildingType.Barracks)
		{
			_tabs.AddTab(Language.Common.Units, new BarrackUnitListContent());
		}
		if (type == BuildingType.Academy)
		{
			_tabs.AddTab(Language.Researches_Dialog.Tab_Research, IoCSetup.Resolve<ResearchContent>(_tabs));
			_firstTab = 1;
		}
		AddChild(_tabs);
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
		_tabs.Select(Data != null && Data.ResearchType != Braredex.Vikings.Server.API.Dictionary.ResearchType.None ? _firstTab : 0);
	}

	/// <summary>
	/// The shown content takes the step back when it has an inner level left.
	/// </summary>
	public bool Back()
	{
		var content = _tabs.SelectedContent as CaptionBuildingContentControl;
		return content != null && content.Back();
	}
}
