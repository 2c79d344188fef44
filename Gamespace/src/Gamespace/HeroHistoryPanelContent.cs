/*
 * Fills the hero history screen from the current city's hero through bound EZData properties:
 * description, name, model image, bonus line and skin icon. Everything is set once in
 * CreateControls. The texts and model image are set right away, while the icon is assigned only
 * when the texture bundle loader calls back. CloseClick leaves the screen through the panel
 * manager.
 */
using Data;
using EZData;
using UnityEngine;

namespace Gamespace
{
    /// <summary>
    /// Контент панели История Героя.
    /// </summary>
    public class HeroHistoryPanelContent : DynamicControl
    {
        /// <summary>
        /// Текстура для иконки атрибута.
        /// </summary>
        public Texture2D Icon
        {
            get { return IconProperty.GetValue(); }
            set { IconProperty.SetValue(value); }
        }

        public Property<Texture2D> IconProperty
        {
            get { return _privateIconProperty; }
        }

        readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

        /// <summary>
        /// Текст описания Героя.
        /// </summary>
        public string InfoText
        {
            get { return InfoTextProperty.GetValue(); }
            set { InfoTextProperty.SetValue(value); }
        }

        public Property<string> InfoTextProperty
        {
            get { return _privateInfoTextProperty; }
        }

        // ReSharper disable once InconsistentNaming
        readonly Property<string> _privateInfoTextProperty = new Property<string>();

        /// <summary>
        /// Имя Героя.
        /// </summary>
        public string HeroName
        {
            get { return HeroNameProperty.GetValue(); }
            set { HeroNameProperty.SetValue(value); }
        }

        public Property<string> HeroNameProperty
        {
            get { return _privateHeroNameProperty; }
        }

        // ReSharper disable once InconsistentNaming
        readonly Property<string> _privateHeroNameProperty = new Property<string>();

        /// <summary>
        /// Описание бонуса по атрибуту.
        /// </summary>
        public string HeroBonus
        {
            get { return HeroBonusProperty.GetValue(); }
            set { HeroBonusProperty.SetValue(value); }
        }

        public Property<string> HeroBonusProperty
        {
            get { return _privateHeroBonusProperty; }
        }

        readonly Property<string> _privateHeroBonusProperty = new Property<string>();

        /// <summary>
        /// Текстура с изображением Героя.
        /// </summary>
        public Texture2D HeroModel
        {
            get { return HeroModelProperty.GetValue(); }
            set { HeroModelProperty.SetValue(value); }
        }

        public Property<Texture2D> HeroModelProperty
        {
            get { return _privateHeroModelProperty; }
        }

        readonly Property<Texture2D> _privateHeroModelProperty = new Property<Texture2D>();

        /// <summary>
        /// Конструктор. Просто вызывает конструктор родителя, указывая откуда брать модельку.
        /// </summary>
        public HeroHistoryPanelContent() : base("Hero/HeroHistory/HeroHistoryPanelContent")
        {
        }
        
        /// <summary>
        /// Закрыть панель, по кнопке закрыть.
        /// </summary>
        public void CloseClick()
        {
            // Goes back through the panel manager instead of closing this control directly.
            PanelManager.Back();
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            IsFlexibleWidth = IsFlexibleHeight = true;
            var hero = CoreBase.Game.User.CurrentCity.Hero;
            // Name and description are looked up by skin id, so they follow the hero's chosen
            // appearance.
            InfoText = DataHelper.GetHeroDescription(hero.SkinId);
            HeroName = DataHelper.GetHeroName(hero.SkinId);

            // The skin is looked up under the user's fraction, so the hero's skin id must exist in
            // that fraction's skin table.
            var heroSkin = CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction][hero.SkinId];
            SetImage(HeroModelProperty, heroSkin.Model);

            // The bonus value is formatted with a space as the separator and followed by a space
            // and the bonus type's localized name. That whole string fills BonusParam's
            // placeholder.
            var heroSkinBonus = CoreBase.Game.Dictionary.HeroSkinBonuses[hero.SkinId];

            HeroBonus = string.Format(Language.PalaceWarrior_Dialog.BonusParam,
                Helper.FormatNumberWithSeparator(heroSkinBonus.Value, " ") + " "
                + Language.Liders.Bonuses[(int)heroSkinBonus.Type].Value);
                
            // Icon keeps its previous value until the loader invokes the callback with the
            // texture.
            var texturePath = DataHelper.GetHeroSkinIcon(hero);
            Bundles.Textures.Load(new LoadWaiter<Texture2D>
            {
                Preload = false,
                sender = this,
                Callback = tex => Icon = tex
            }, texturePath);
        }
	}
}
