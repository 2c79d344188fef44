/*
 * Lists XP items for the hero with the largest XP value first. The list is rebuilt only when the
 * item that best fits the hero's missing XP changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using Braredex.Vikings.Server.API.Dictionary;

namespace Gamespace
{
    /// <summary>
    /// Панель для показа предметов с XP для Героя.
    /// </summary>
    public class HeroXpItemsPanel : global::HeroXpItemsPanel
    {
        public HeroXpItemsPanel()
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }

        protected override void AddSpacing()
        {
        }

        protected override void AddBetweenItemsSpacing()
        {
        }

        protected override void FillList()
        {
            if (_itemList == null)
                _itemList = GetXpItems();

            var hero = CoreBase.Game.User.CurrentCity.Hero;
            var levels = CoreBase.Game.Dictionary.HeroLevels;
            // The target is the next level's threshold. For a hero at the top level it is the
            // entry keyed by levels.Count, which relies on levels being keyed 1 to Count. Example:
            // level 4 with Xp 120.3 and a level-5 threshold of 200 gives 200 - 121 = 79 needed.
            var curLevel = levels.ContainsKey(hero.Level + 1) ? levels[hero.Level + 1].Xp : levels[levels.Count].Xp;
            var needExperience = curLevel - (int) Math.Ceiling(hero.Xp);

            var suitableItem = DataHelper.FindSuitableItem(_itemList, needExperience);
            // When the best-fitting item equals the stored one, the existing scroll is left
            // untouched and nothing is rebuilt.
            if (_suitableItem == suitableItem)
                return;
            _suitableItem = suitableItem;

            _scroll.CleanChilds();

            // Sorts a copy, so _itemList keeps its order. Calling CompareTo with the arguments
            // swapped gives descending XP.
            var sortedItems = new List<DictionaryInfo.Item>(_itemList);
            sortedItems.Sort((item0, item1) => item1.Value.CompareTo(item0.Value)); // Sorting items from large to small experience amount.

            foreach (var record in sortedItems)
            {
                var item = IoCSetup.Resolve<ResourceItem>();
                item.SetItem(record);
                item.UseClick += ItemOnUseClick;
                _scroll.AddChild(item);
                item.LoadImage();
            }

            _scroll.Update();
        }
    }
}
