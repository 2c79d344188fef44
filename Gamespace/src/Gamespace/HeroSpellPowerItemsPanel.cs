/*
 * Lists the hero's energy items with the largest value first, and turns every base spacing hook
 * into a no-op.
 */
using System;
using Braredex.Vikings.Server.API.Dictionary;

namespace Gamespace
{
    /// <summary>
    /// Панель для показа предметов с энергией для Героя.
    /// </summary>
    public class HeroSpellPowerItemsPanel : global::HeroSpellPowerItemsPanel
    {
        public HeroSpellPowerItemsPanel()
        {
        }

        protected override void AddTopSpacing(){}

        protected override void AddBottomSpacing(){}

        protected override void AddSpacing(){}

        protected override void AddBetweenItemsSpacing(){}

        protected override void FillList()
        {
            // The item list is fetched only once and reused, while the scroll is cleared and
            // rebuilt on every call.
            if (_itemList == null)
                _itemList = GetSpellPowerItems();

            _scroll.CleanChilds();
            // Subtracting it1 from it2 sorts in place with the largest first. For values 5 and 20
            // the comparison gives 15, which is above 0, so 20 comes first.
            _itemList.Sort((it1, it2) => it2.Value - it1.Value);  //по значению в порядке убывания
            for (var i = 0; i < _itemList.Count; i++)
            {
                var record = _itemList[i];
                var item = IoCSetup.Resolve<ResourceItem>();
                item.SetItem(record);
                item.UseClick += ItemOnUseClick;
                _scroll.AddChild(item);

                // Each item's image load is deferred through Helper.WaitFrame rather than started
                // at once.
                Helper.WaitFrame(5, item.LoadImage);
            }
        }
    }
}
