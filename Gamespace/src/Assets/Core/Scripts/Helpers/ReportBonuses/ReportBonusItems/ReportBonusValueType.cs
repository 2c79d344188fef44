/*
 * Kind of a report bonus value: undefined, informational or required.
 */
namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems
{
    public enum ReportBonusValueType
    {
        Undefined,
        Info,
        Required
    }
}
