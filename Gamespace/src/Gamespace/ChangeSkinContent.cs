/*
 * Replaces the base skin-change screen's icon scroll with a swipe list of hero models, one per
 * skin of the user's fraction, and keeps the bound name, bonus and arrow-button values in step
 * with the selected skin. CreateControls builds the list and selects the current skin. The arrow
 * buttons only ask the swipe list to select an item. The ItemSelected handler marks the new item,
 * refreshes the texts, loads models for the selection and its direct neighbours, and recomputes
 * the buttons. The list index is taken as skin id minus one, so this only works if skin ids run
 * from 1 in the same order as the list children.
 */
using System;
using System.Collections.Generic;
using Data;
using EZData;
using UnityEngine;
using Gamespace;

namespace Gamespace
{
    public class ChangeSkinContent : global::ChangeSkinContent
    {
        /// <summary>
        /// Кол-во скинов которые должны быть отображены.
        /// </summary>
        private const int MaxSkinsCount = 10;

        /// <summary>
        /// Created in CreateControls; every method that reads it must run after that.
        /// </summary>
        private SwipeListBox _swipeListBox;

        public ChangeSkinContent()
        {
        }

        /// <summary>
        /// Выбор скина.
        /// </summary>
        public override void SkinScrollLeftClick()
        {
            // Example with 10 or more children: at index 0 the left button jumps to the last item.
            // With fewer than 10, index 0 does nothing.
            var index = GetSkinIndex(_currentItem);
            var itemsCount = _swipeListBox.ChildCount;

            if (itemsCount >= MaxSkinsCount && index == 0)
            {
                _swipeListBox.SelectItem(itemsCount - 1);
            }
            else if (index > 0)
            {
                _swipeListBox.SelectItem(index - 1);
            }
        }
        /// <summary>
        /// Выбор скина.
        /// </summary>
        public override void SkinScrollRightClick()
        {
            // Mirror of the left button: with 10 or more children the last index wraps to 0, and
            // with fewer the last index does nothing.
            var index = GetSkinIndex(_currentItem);
            var itemsCount =  _swipeListBox.ChildCount;

            if (itemsCount >= MaxSkinsCount && index == itemsCount - 1)
            {
                _swipeListBox.SelectItem(0);
            }
            else if (index < itemsCount - 1)
            {
                _swipeListBox.SelectItem(index + 1);
            }
        }
            
        protected override int SkinsPerPage
        {
            get
            {
                return MaxSkinsCount;
            }
        }


        /// <summary>
        /// Контейнер с контентом.
        /// </summary>
        public override Transform ContentTransform
        {
            // Looked up by name on every access. The prefab must have a child named Content, which
            // must in turn hold a child named Texture that CreateControls anchors to.
            get { return Instance.transform.Find("Content"); }
        }

        /// <summary>
        /// Текстура.
        /// </summary>
        public EZData.Property<Texture> TextureProperty
        {
            get { return _privateTextureProperty; }
        }

        /// <summary>
        /// Each bound value is a readonly EZData property object. The plain accessors around it
        /// only get and set its value, so the object the UI binds to is never replaced.
        /// </summary>
        readonly Property<Texture> _privateTextureProperty = new Property<Texture>();

        public Texture Texture
        {
            get { return TextureProperty.GetValue(); }
            set { TextureProperty.SetValue(value); }
        }
        
        /// <summary>
        /// Текст ссылки на нужный бонус, описание которого содержится тут.
        /// </summary>
        public EZData.Property<string> BonusTextProperty
        {
            get { return _privateBonusTextProperty; }
        }

        readonly Property<string> _privateBonusTextProperty = new Property<string>();

        public string BonusText
        {
            get { return BonusTextProperty.GetValue(); }
            set { BonusTextProperty.SetValue(value); }
        }

        /// <summary>
        /// Значение бонуса.
        /// </summary>
        public EZData.Property<string> BonusValueProperty
        {
            get { return _privateBonusValueProperty; }
        }

        readonly Property<string> _privateBonusValueProperty = new Property<string>();

        public string BonusValue
        {
            get { return BonusValueProperty.GetValue(); }
            set { BonusValueProperty.SetValue(value); }
        }

        /// <summary>
        /// Описание бонуса.
        /// </summary>
        public EZData.Property<string> BonusDescriptionProperty
        {
            get { return _privateBonusDescriptionProperty; }
        }

        readonly Property<string> _privateBonusDescriptionProperty = new Property<string>();

        public string BonusDescription
        {
            get { return BonusDescriptionProperty.GetValue(); }
            set { BonusDescriptionProperty.SetValue(value); }
        }

        /// <summary>
        /// Доступна ли кнопка для выбора иконки слева
        /// </summary>
        public EZData.Property<bool> LeftBtnEnableProperty
        {
            get { return _privateLeftBtnEnableProperty; }
        }
        readonly Property<bool> _privateLeftBtnEnableProperty = new Property<bool>();

        public bool LeftBtnEnable
        {
            get { return LeftBtnEnableProperty.GetValue(); }
            set { LeftBtnEnableProperty.SetValue(value); }
        }

        /// <summary>
        /// Доступна ли кнопка для выбора иконки справа
        /// </summary>
        public EZData.Property<bool> RightBtnEnableProperty
        {
            get { return _privateRightBtnEnableProperty; }
        }
        readonly Property<bool> _privateRightBtnEnableProperty = new Property<bool>();

        public bool RightBtnEnable
        {
            get { return RightBtnEnableProperty.GetValue(); }
            set { RightBtnEnableProperty.SetValue(value); }
        }

        /// <summary>
        /// Tекст названия скина
        /// </summary>
        public EZData.Property<string> SkinNameProperty
        {
            get { return _privateSkinNameProperty; }
        }
        readonly Property<string> _privateSkinNameProperty = new Property<string>();

        public string SkinName
        {
            get { return SkinNameProperty.GetValue(); }
            set { SkinNameProperty.SetValue(value); }
        }

        /// <summary>
        /// Создает контролы и задает текст.
        /// </summary>
        protected override void CreateControls()
        {
            base.CreateControls();

            BonusText = Language.Liders.LeadersBonus;
            // Wrapping is turned off in the list itself. Wrap-around at the ends is done only by
            // the arrow-click handlers, and only when there are at least MaxSkinsCount items.
            _layoutType = LayoutType.None;

            _swipeListBox = AddChild<SwipeListBox>();
            _swipeListBox.IsCyclic = false;
            _swipeListBox.ScrollAutoSpeed = 2.5f;
            // Both handlers must be attached before any item is selected below, so the first
            // selection already updates the texts and buttons.
            _swipeListBox.ItemVisible += SceneItemVisibleHandler;
            _swipeListBox.ItemSelected += SceneItemSelectedHandler;

            var textureTransform = ContentTransform.Find("Texture");
            // Zero offsets on every side make the swipe list cover exactly the rect of the Texture
            // child.
            _swipeListBox.UIWidget.SetAnchor(textureTransform.gameObject, 0, 0, 0, 0);

            // Adds one swipe item per skin of the user's fraction, in dictionary enumeration
            // order. That order must match the skin ids for GetSkinIndex to find the right child.
            var dictionarySkins = CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction];
            foreach (var dictionarySkin in dictionarySkins)
            {
                var swipeItem = _swipeListBox.AddChild(new SkinContentBlockSwipeItem(dictionarySkin.Key));
                // Pins each item's top (relative 1) and bottom (relative 0) to the list's edges
                // with no offset, so the items span the list's full height. UpdateAnchors applies
                // this at once.
                swipeItem.UIWidget.topAnchor.target = _swipeListBox.Instance.transform;
                swipeItem.UIWidget.topAnchor.relative = 1;
                swipeItem.UIWidget.topAnchor.absolute = 0;
                swipeItem.UIWidget.bottomAnchor.target = _swipeListBox.Instance.transform;
                swipeItem.UIWidget.bottomAnchor.relative = 0;
                swipeItem.UIWidget.bottomAnchor.absolute = 0;
                swipeItem.UIWidget.UpdateAnchors();
            }

            // Must follow item creation, because selection and button state both read the list's
            // children and ChildCount.
            SelectSwipeItem(_currentItem);
            UpdateButtons();
        }

        protected override void SetDescriptionText()
        {   
            // The item name is wrapped in the accent colour tag and inserted into the localized
            // description. That text is then wrapped in the body colour tag.
            var itemName = "[de920f]" + (string)Language.Items.Name[13] + "[-]";
            Description = "[ae9f86]" + string.Format(Language.PalaceWarrior_ChangeHeroAppearance_Screen.WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero, itemName) + "[-]";
        }

        /// <summary>
        /// Example: 7 skins in the fraction gives lockedCount = 10 - 7 = 3, so three empty SkinItem
        /// entries are appended. With 10 or more skins, nothing is added.
        /// </summary>
        protected override void AddEmptySkins()
        {   
            var dictionarySkins = CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction].Values;
            if (dictionarySkins.Count >= MaxSkinsCount)
            {
                return;
            }

            var lockedCount = MaxSkinsCount - dictionarySkins.Count;
            for (var i = 0; i < lockedCount; i++)
            {
                Skins.Add(new SkinItem());
            }
        }

        /// <summary>
        /// Does nothing, so the base icon-scroll behaviour never runs; the swipe list moves between
        /// skins instead.
        /// </summary>
        protected override void ScrollIcons(UIScrollView scroll)
        {
        }
        
        /// <summary>
        /// Ignores the model name. Showing the hero means selecting the current item's swipe entry,
        /// and UpdateSwipeItems loads its model.
        /// </summary>
        protected override void SetHeroImage(string model)
        {
            SelectSwipeItem(_currentItem);
        }

        /// <summary>
        /// Finds the item's position in Skins by reference and selects the swipe child at that same
        /// position. A null item, or one not found in Skins, changes nothing.
        /// </summary>
        private void SelectSwipeItem(SkinItem item)
        {
            if (item == null)
            {
                return;
            }

            for (var i = 0; i < Skins.Count; i++)
            {
                var saveItem = Skins.GetItem(i);
                if (saveItem != item)
                {
                    continue;
                }

                _swipeListBox.SelectItem(i);
                UpdateSwipeItems();
                break;
            }
        }
        
        private void UpdateSwipeItems()
        {
            // Requires a non-null current item whose skin id has an entry in HeroSkinBonuses.
            var itemSkinBonus = CoreBase.Game.Dictionary.HeroSkinBonuses[_currentItem.Skin.Id];
            SkinName = DataHelper.GetHeroName(_currentItem.Skin.Id);
            BonusValue = Helper.FormatNumberWithSeparator(itemSkinBonus.Value, " ");
            BonusDescription = Language.Liders.Bonuses[(int)itemSkinBonus.Type].Value;

            // Loads the selected skin's model first, then walks every other child. Direct
            // neighbours get their models loaded and all farther items have theirs cleaned, so at
            // most three models are held at once.
            var index = GetSkinIndex(_currentItem);
            var swipeItem = GetSwipeItem(index);
            // If no item comes back for the index, neither the selected model nor any neighbour is
            // loaded or cleaned.
            if (swipeItem == null)
            {
                return;
            }

            swipeItem.LoadHeroModel();
            // i holds the child count, taken once before the walk; position runs over every child.
            for (int i = _swipeListBox.ChildCount, position = 0; position < i; position++)
            {
                if (position == index)
                {
                    continue;
                }

                swipeItem = GetSwipeItem(position);
                if (HaveToLoad(index, position))
                {
                    swipeItem.LoadHeroModel();
                }
                else
                {
                    swipeItem.CleanHeroModel();
                }
            }
        }

        /// <summary>
        /// With fewer than MaxSkinsCount items the arrows disable at the ends. For example, 5 items
        /// at index 4 gives Right false and Left true. With 10 or more items both arrows stay
        /// enabled because the click handlers wrap around.
        /// </summary>
        private void UpdateButtons()
        {
            var index = GetSkinIndex(_currentItem);
            var itemsCount = _swipeListBox.ChildCount;

            if (itemsCount < MaxSkinsCount)
            {
                RightBtnEnable = index != itemsCount - 1;
                LeftBtnEnable = index != 0;
            }
            else
            {
                LeftBtnEnable = RightBtnEnable = true;
            }
        }

        /// <summary>
        /// Returns true only when position is directly next to index. Example with 5 children:
        /// index 0 loads 1, index 2 loads 1 and 3, and index 4 loads 3. With a single child,
        /// nothing besides the selection is loaded.
        /// </summary>
        private bool HaveToLoad(int index, int position)
        {
            if (index == 0 && position == index + 1 && _swipeListBox.ChildCount > 1)
            {
                return true;
            }

            if (index > 0 && index < _swipeListBox.ChildCount - 1)
            {
                if (position == index - 1 || position == index + 1)
                {
                    return true;
                }
            }

            if (index == _swipeListBox.ChildCount - 1 && position == index - 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Skin id 1 maps to child 0, and so on up the list.
        /// </summary>
        private int GetSkinIndex(SkinItem item)
        {
            return item.Skin.Id - 1;
        }
        
        private SkinContentBlockSwipeItem GetSwipeItem(int index)
        {
            return (SkinContentBlockSwipeItem)_swipeListBox.GetChild(index);
        }
        /// <summary>
        /// Clears the old item's selected flag, then passes the item at the same index in Skins to
        /// SelectItem. After that it refreshes the texts, models and buttons.
        /// </summary>
        private void SceneItemSelectedHandler(int itemId)
        {
            if (_currentItem != null)
            {
                _currentItem.IsSelected = false;
            }

            SelectItem(Skins.GetItem(itemId));
            UpdateSwipeItems();
            UpdateButtons();
        }

        /// <summary>
        /// Subscribed in CreateControls but ignores visibility changes; models are loaded according
        /// to selection only.
        /// </summary>
        private void SceneItemVisibleHandler(int itemId, bool visible)
        {
        }
    }
}
