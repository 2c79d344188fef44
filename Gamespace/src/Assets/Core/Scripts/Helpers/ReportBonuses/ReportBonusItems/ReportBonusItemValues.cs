namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems
{
    /// <summary>
    /// The values of one item of a report bonus, formatted by IReportBonusValueFormater.
    /// </summary>
    public class ReportBonusItemValues
    {
    }
}
