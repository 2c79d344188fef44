namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems
{
    /// <summary>
    /// A bonus shown in a battle report, read for either side of the battle.
    /// </summary>
    public class ReportBonus
    {
        public enum Side
        {
        }
    }
}
