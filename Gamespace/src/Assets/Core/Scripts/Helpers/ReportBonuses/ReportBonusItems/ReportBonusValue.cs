namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems
{
    /// <summary>
    /// The value of a report bonus for one side of a battle.
    /// </summary>
    public struct ReportBonusValue
    {
    }
}
