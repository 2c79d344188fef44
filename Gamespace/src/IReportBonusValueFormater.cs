/*
 * Formats report bonus values for one side, optionally with a question mark, formats values of a
 * bonus item, and builds a label from item values.
 */
using Assets.Core.Scripts.Helpers.ReportBonuses;
using Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems;

public interface IReportBonusValueFormater
{
    string FormatBonusValue(ReportBonus bonus, ReportBonus.Side side, bool showQuestionMark);
    string FormatBounsItemValue(ReportBonus bonus, ReportBonusItemValues values, ReportBonus.Side side, bool showQuestionMark);
    string FormatBonusItemLabel(ReportBonusItemValues values, string label);
}
