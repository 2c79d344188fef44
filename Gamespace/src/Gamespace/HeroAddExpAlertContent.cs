using EZData;

namespace Gamespace
{
    /// <summary>
    /// Контент диалога о достижении Героем максимального уровня.
    /// </summary>
	public class HeroAddExpAlertContent : global::HeroAddExpAlertContent
	{
        public HeroAddExpAlertContent()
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

        /// <summary>
        /// Текстовое описание
        /// </summary>
        protected override void SetupTexts()
        {
            // The base runs first, so the texts below replace whatever it set.
            base.SetupTexts();

            Text = Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak;
            // The negative button is labelled Close, and the message body goes into Text.
            NoCaption = Language.Common.Close;
        }
	}
}
