namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// Builds the rows of the statistic groups and writes their values; the rows that add up to a
    /// head pass a running total from one call to the next.
    /// </summary>
    public class CityStatisticHelper
    {
        private const string HeadPrefab = "BuildingsPanel/Castle/Statistics/DetailTownStatisticsHead";
        private const string ValuePrefab = "BuildingsPanel/Castle/Statistics/DetailTownStatisticsValue";

        public DetailTownStatisticsValue CreateHead(DynamicControl group, string caption, double value, ValueInfo valueInfo = null)
        {
            return group.AddChild(new DetailTownStatisticsValue(HeadPrefab, caption, FormatValue(value, valueInfo)));
        }

        /// <summary>
        /// Adds a row and returns the running total: previousValue with value added, or taken away
        /// when plus is false.
        /// </summary>
        public double CreateValue(DynamicControl group, string caption, double value, ValueInfo valueInfo = null, double previousValue = 0, bool plus = true)
        {
            group.AddChild(new DetailTownStatisticsValue(ValuePrefab, caption, FormatValue(value, valueInfo)));
            return plus ? previousValue + value : previousValue - value;
        }

        /// <summary>
        /// A row straight in parent, set in by indent from the left.
        /// </summary>
        public void CreateValueWithoutGroup(DynamicControl parent, int indent, string caption, double value, ValueInfo valueInfo)
        {
            parent.AddChild(new DetailTownStatisticsValue(ValuePrefab, caption, FormatValue(value, valueInfo), indent));
        }

        /// <summary>
        /// Writes value as valueInfo says (a plain number when null): 1500 gives "1,500" or, in
        /// units, "1.5K"; 15 as a percentage with its sign gives "+15%", or "-15%" when negative.
        /// </summary>
        public string FormatValue(double value, ValueInfo valueInfo)
        {
            valueInfo = valueInfo ?? ValueInfo.SimplePositive;
            string text = valueInfo.WithUnits
                ? Helper.ConvertIntNumberToString((long)value)
                : Helper.FormatNumberWithSeparator(value, ",", valueInfo.Percent);
            if (valueInfo.WithSign && value != 0)
            {
                text = (valueInfo.Negative ? "-" : "+") + text.TrimStart('-');
            }
            return text;
        }
    }
}
