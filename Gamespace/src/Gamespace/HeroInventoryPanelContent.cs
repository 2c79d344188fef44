/*
 * Builds the hero inventory content on the generic background prefab and turns the base class's
 * top control, between-item spacing and bottom spacing hooks into no-ops.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Gamespace
{
    public class HeroInventoryPanelContent : global::HeroInventoryPanelContent
    {
        /// <summary>
        /// Конструктор. Просто вызывает конструктор родителя, указывая откуда брать модельку.
        /// </summary>
        public HeroInventoryPanelContent() : base("BackgroundControl")
        {
        }

        protected override void AddTopControl()
        {
        }


        protected override void AddBetweenItemsSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }
    }
}
