using DictionaryInfo;

/// <summary>
/// The content of a building's panel: the tabs of what the building offers (the academy's and the
/// stronghold's researches).
/// </summary>
public class BuildingContent : DynamicControl
{
	private readonly BuildingType _buildingType;

	public BuildingContent(BuildingType buildingType) : base("EmptyControl")
	{
		_buildingType = buildingType;
		_layoutType = LayoutType.Vertical;
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		IsFlexibleHeight = IsFlexibleWidth = true;

		var tabControl = AddChild(new TabControl());
		switch (_buildingType)
		{
			case BuildingType.Academy:
				tabControl.AddTab(Language.Researches_Dialog.Tab_Research, IoCSetup.Resolve<ResearchContent>(tabControl));
				break;
			case BuildingType.Stronghold:
				tabControl.AddTab(Language.Researches_Dialog.Tab_Research, IoCSetup.Resolve<AllianceCityResearchContent>(tabControl));
				break;
		}
		tabControl.Select(0);
	}

	/// <summary>
	/// The shown content takes the step back when it has an inner level left.
	/// </summary>
	public bool Back()
	{
		var tabControl = FindChild<TabControl>();
		var content = tabControl == null ? null : tabControl.SelectedContent as CaptionBuildingContentControl;
		return content != null && content.Back();
	}
}
