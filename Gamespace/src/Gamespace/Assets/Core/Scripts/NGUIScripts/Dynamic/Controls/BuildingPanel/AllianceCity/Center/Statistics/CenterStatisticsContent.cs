namespace Gamespace.Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics
{
    /// <summary>
    /// The statistics tab of the clan city centre, inside the panel's tab control.
    /// </summary>
    public class CenterStatisticsContent : global::Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.CenterStatisticsContent
    {
        public CenterStatisticsContent(TabControl parentTabControl) : base(parentTabControl, "EmptyControlWithBackground")
        {
        }
    }
}
