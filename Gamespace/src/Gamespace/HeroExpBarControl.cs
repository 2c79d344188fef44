/*
 * Adds a bound Text property to the hero experience bar and fills it with the localized max-level
 * message.
 */
using Data;
using EZData;

namespace Gamespace
{
    /// <summary>
    /// Бар опыта для Героя.
    /// </summary>
    public class HeroExpBarControl : global::HeroExpBarControl
    {
        public HeroExpBarControl()
        {
        }

        /// <summary>
        /// Текст сообщения
        /// </summary>
        public Property<string> TextProperty
        {
            get { return _privateTextProperty; }
        }

        readonly Property<string> _privateTextProperty = new Property<string>();

        /// <summary>
        /// Текст сообщения
        /// </summary>
        public string Text
        {
            get { return TextProperty.GetValue(); }
            set { TextProperty.SetValue(value); }
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // Set after base.CreateControls so the base setup runs first. The text is fixed and
            // does not depend on the hero's current level.
            Text = Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak;
        }
    }
}
