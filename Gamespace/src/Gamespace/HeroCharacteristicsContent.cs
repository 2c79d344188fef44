/*
 * Adjusts the hero characteristics layout. An edge-line separator prefab goes at the top, while
 * the base class's top, bottom, small-scroll and big-scroll spacing hooks are all turned into
 * no-ops.
 */
using EZData;

namespace Gamespace
{
    /// <summary>
    /// Контент с характеристиками Героя.
    /// </summary>
	public class HeroCharacteristicsContent : global::HeroCharacteristicsContent
	{
        public HeroCharacteristicsContent() { }

        protected override void AddTopSeparator()
        {
            AddChild<DynamicControl>(new DynamicControl("Common/EdgeLineSeparator"));
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        } 

        protected override void AddSmallScrollSpacing(Scroll scroll)
        {
        }

        protected override void AddBigScrollSpacing(Scroll scroll)
        {
        }
	}
}
