using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics;

/// <summary>
/// The building panel of the clan city centre: the city's profile, its statistics and its researches,
/// in three tabs.
/// </summary>
public class AllianceCityCenterPanel : BuildingPanel
{
	private TabControl _tabControl;

	public AllianceCityCenterPanel()
		: base(CoreBase.Game.User.AllianceCity.Center.Building, CoreBase.Game.User.AllianceCity.Center)
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		_tabControl = AddChild(new TabControl());
		_tabControl.AddTab(Language.Stronghold_Dialog.Tab_Profile, IoCSetup.Resolve<AllianceCityProfileContent>());
		_tabControl.AddTab(Language.Stronghold_Dialog.Tab_Statistics, IoCSetup.Resolve<CenterStatisticsContent>(_tabControl));
		_tabControl.AddTab(Language.Researches_Dialog.Tab_Research, IoCSetup.Resolve<AllianceCityResearchContent>(_tabControl));
		_tabControl.Select(0);
	}

	/// <summary>
	/// The shown tab takes the step first, as the statistics close an open detail view.
	/// </summary>
	public override bool Back()
	{
		var content = _tabControl.SelectedContent as BuildingContentControl;
		var researches = _tabControl.SelectedContent as CaptionBuildingContentControl;
		return content != null ? content.Back() : researches != null && researches.Back();
	}
}
