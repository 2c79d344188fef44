using System.Collections.Generic;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// A tab of a town's statistics: a scroll of row groups, filled from the helper as soon as the
    /// tab is both built and given one.
    /// </summary>
    public abstract class TownStatisticTab<T> : DynamicControl where T : CityStatisticHelper
    {
        private readonly List<DetailTownStatisticsGroup> _groups = new List<DetailTownStatisticsGroup>();
        private T _helper;

        protected TownStatisticTab(string prefabName = null)
            : base(string.IsNullOrEmpty(prefabName) ? "EmptyControl" : prefabName)
        {
            IsFlexibleHeight = IsFlexibleWidth = true;
        }

        protected Scroll Scroll { get; private set; }

        /// <summary>
        /// Fills the tab now if it is built, else when it is built.
        /// </summary>
        public void FillTab(T helper)
        {
            _helper = helper;
            if (IsCreated)
            {
                FillStatistics(helper);
            }
        }

        protected override void CreateControls()
        {
            _layoutType = LayoutType.Vertical;
            base.CreateControls();
            Scroll = AddChild(new Scroll());
            if (_helper != null)
            {
                FillStatistics(_helper);
            }
        }

        /// <summary>
        /// Removes the rows of an earlier fill; the overrides add the new ones.
        /// </summary>
        public virtual void FillStatistics(T helper)
        {
            _groups.Clear();
            Scroll.CleanChilds();
        }

        protected DetailTownStatisticsGroup CreateGroup()
        {
            var group = Scroll.AddChild(new DetailTownStatisticsGroup());
            _groups.Add(group);
            return group;
        }

        /// <summary>
        /// Hides the groups that got no rows.
        /// </summary>
        protected void CheckVisibility()
        {
            for (int i = 0; i < _groups.Count; i++)
            {
                _groups[i].Visible = _groups[i].ChildCount > 0;
            }
        }
    }
}
