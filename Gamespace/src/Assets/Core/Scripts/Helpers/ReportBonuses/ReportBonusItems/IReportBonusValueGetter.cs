/*
 * Gets a report bonus value for one side; the nullable result lets a side have no value.
 */
namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems
{
    public interface IReportBonusValueGetter
    {
        ReportBonusValue? GetValue(ReportBonus.Side side);
    }
}
