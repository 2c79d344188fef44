/*
 * The rename panel for the clan city. CreateControls fills its texts and starts the input from the
 * city's current name. OkClick trims the input, sends it to the server's city plugin and closes
 * the panel without waiting for an answer.
 */
using EZData;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.CityName
{
    /// <summary>
    /// Renames the clan city: the leader types a new name and the server is asked to take it.
    /// </summary>
    public class ChangeAllianceCityNamePanel : CaptionPanel
    {
        private readonly Property<string> _privateTextProperty = new Property<string>();
        private readonly Property<string> _privateNameProperty = new Property<string>();
        private readonly Property<string> _privateOkTextProperty = new Property<string>();

        public Property<string> TextProperty
        {
            get { return _privateTextProperty; }
        }

        public string Text
        {
            get { return TextProperty.GetValue(); }
            set { TextProperty.SetValue(value); }
        }

        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
        }

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public Property<string> OkTextProperty
        {
            get { return _privateOkTextProperty; }
        }

        public string OkText
        {
            get { return OkTextProperty.GetValue(); }
            set { OkTextProperty.SetValue(value); }
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            Caption = Language.Common.ChangeTitle;
            Text = Language.ClanCity.EnterNewCityName;
            OkText = Language.Common.ChangeTitle;
            // User.AllianceCity is read with no null check, so the panel must only open while the
            // city exists.
            Name = CoreBase.Game.User.AllianceCity.CityNameOrDefault;
        }

        /// <summary>
        /// A blank name, or the name the city has, sends nothing.
        /// </summary>
        public void OkClick()
        {
            // A null input counts as empty. For example, "  Valhalla " is sent as "Valhalla",
            // while input of only spaces trims to empty and is ignored.
            string name = Name == null ? string.Empty : Name.Trim();
            if (name.Length == 0 || name == CoreBase.Game.User.AllianceCity.CityNameOrDefault)
            {
                return;
            }
            CoreBase.Server.AllianceCity.Rename(name);
            // The panel closes only after a name has been sent. A rejected input leaves it open
            // for another try.
            PanelManager.Close(this);
        }
    }
}
