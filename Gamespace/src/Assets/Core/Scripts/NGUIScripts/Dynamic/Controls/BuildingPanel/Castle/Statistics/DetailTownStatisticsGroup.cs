namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// A framed group of statistic rows, stacked one under another.
    /// </summary>
    public class DetailTownStatisticsGroup : DynamicControl
    {
        public DetailTownStatisticsGroup() : base("BuildingsPanel/Castle/Statistics/DetailTownStatisticsGroup")
        {
        }

        protected override void CreateControls()
        {
            _layoutType = LayoutType.Vertical;
            base.CreateControls();
        }
    }
}
