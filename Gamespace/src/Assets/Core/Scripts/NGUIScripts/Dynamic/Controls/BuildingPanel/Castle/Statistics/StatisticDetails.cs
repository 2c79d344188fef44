namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// A detail view opened over the statistic tabs, with its own caption.
    /// </summary>
    public abstract class StatisticDetails<T> : TownStatisticTab<T> where T : CityStatisticHelper
    {
        protected StatisticDetails(string prefabName = null) : base(prefabName)
        {
        }

        public abstract string GetCaption();

        protected void AddSeparator(DynamicControl group)
        {
            group.AddChild(new DynamicControl("LineSeparator"));
        }
    }
}
