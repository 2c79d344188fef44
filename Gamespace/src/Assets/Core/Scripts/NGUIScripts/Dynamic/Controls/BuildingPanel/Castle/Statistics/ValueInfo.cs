namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// How a statistic value is written: as a number or a percentage, with or without its sign, in
    /// short units (1.5K) or in full.
    /// </summary>
    public class ValueInfo
    {
        public static readonly ValueInfo SimplePositive = new ValueInfo(false, false, false, false);
        public static readonly ValueInfo SimplePositiveWithUnits = new ValueInfo(false, false, false, true);
        public static readonly ValueInfo PersentPositiveWithSign = new ValueInfo(true, false, true, false);
        public static readonly ValueInfo PersentNegativeWithSign = new ValueInfo(true, true, true, false);

        private ValueInfo(bool percent, bool negative, bool withSign, bool withUnits)
        {
            Percent = percent;
            Negative = negative;
            WithSign = withSign;
            WithUnits = withUnits;
        }

        public bool Percent { get; private set; }

        /// <summary>
        /// The value lowers what it applies to (a cost, a duration), so its sign is a minus.
        /// </summary>
        public bool Negative { get; private set; }

        public bool WithSign { get; private set; }

        public bool WithUnits { get; private set; }
    }
}
