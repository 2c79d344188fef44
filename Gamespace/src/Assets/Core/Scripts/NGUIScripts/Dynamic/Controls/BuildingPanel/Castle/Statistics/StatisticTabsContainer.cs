namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// The tab strip of a statistics page, built on the page's own prefab.
    /// </summary>
    public class StatisticTabsContainer : TabsContainer
    {
        public StatisticTabsContainer(string prefabName = null) : base(prefabName)
        {
        }
    }
}
