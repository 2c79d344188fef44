namespace Gamespace
{
    /// <summary>
    /// Панель для показа предметов с очками для наборов.
    /// </summary>
    public class HeroSetsAddPointsPanel : global::HeroSetsAddPointsPanel
    {
        public HeroSetsAddPointsPanel()
        {
        }

        /// <summary>
        /// All four spacing hooks are empty, so the base adds no gaps.
        /// </summary>
        protected override void AddTopSpacing(){}

        protected override void AddSmallSpacing(){}

        protected override void AddBottomSpacing(){}

        protected override void AddScrollSpacing(){}
    }
}
