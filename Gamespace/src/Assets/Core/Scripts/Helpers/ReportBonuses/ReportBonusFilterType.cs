namespace Assets.Core.Scripts.Helpers.ReportBonuses
{
    /// <summary>
    /// Which report bonuses a side of a battle is filtered by.
    /// </summary>
    public enum ReportBonusFilterType
    {
    }
}
