/*
 * Shows one text through an EZData property; the text is loaded from the control's data when its
 * controls are created.
 */
using EZData;

namespace Gamespace
{
    /// <summary>
    /// The text of a help panel, taken from the panel's data.
    /// </summary>
    public class HelpBlock : DynamicControl
    {
        public HelpBlock()
            : base("HelpBlock")
        {
        }

        private readonly Property<string> _privateTextProperty = new Property<string>();
        public Property<string> TextProperty { get { return _privateTextProperty; } }
        public string Text
        {
            get { return TextProperty.GetValue(); }
            set { TextProperty.SetValue(value); }
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // The text is read once here, after the base controls exist, and this class does not
            // update it again.
            Text = Data.Get<string>("text");
        }
    }
}
