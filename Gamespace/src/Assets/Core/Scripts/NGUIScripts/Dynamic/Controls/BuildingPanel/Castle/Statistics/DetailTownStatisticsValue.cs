/*
 * Keeps a statistic row's caption and value in EZData properties. When its parent lays it out, the
 * row is shifted right by a fixed indent. Caption and Value read and write straight through those
 * properties.
 */
using EZData;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// One statistic row (or the head of a group): a caption and its written value.
    /// </summary>
    public class DetailTownStatisticsValue : DynamicControl
    {
        private readonly Property<string> _privateCaptionProperty = new Property<string>();
        private readonly Property<string> _privateValueProperty = new Property<string>();
        private readonly int _indent;

        public DetailTownStatisticsValue(string prefabName, string caption, string value, int indent = 0) : base(prefabName)
        {
            Caption = caption;
            Value = value;
            _indent = indent;
        }

        public Property<string> CaptionProperty
        {
            get { return _privateCaptionProperty; }
        }

        public string Caption
        {
            get { return CaptionProperty.GetValue(); }
            set { CaptionProperty.SetValue(value); }
        }

        public Property<string> ValueProperty
        {
            get { return _privateValueProperty; }
        }

        public string Value
        {
            get { return ValueProperty.GetValue(); }
            set { ValueProperty.SetValue(value); }
        }

        public override void SetPositionAndRect(int x, int y, int w, int h, bool update = true)
        {
            // The indent moves the left edge and narrows the width by the same amount, so the
            // right edge stays put: x 10, w 300 and indent 20 give x 30, w 280.
            base.SetPositionAndRect(x + _indent, y, w - _indent, h, update);
        }
    }
}
