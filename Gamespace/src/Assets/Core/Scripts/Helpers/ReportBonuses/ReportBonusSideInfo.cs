/*
 * Per-side report bonus context: filter, battle location type, and flags for hero or counselor
 * presence.
 */
namespace Assets.Core.Scripts.Helpers.ReportBonuses
{
    public struct ReportBonusSideInfo
    {
        public ReportBonusFilterType Filter;
        public Braredex.Vikings.Server.API.Dictionary.LocationType BattleLocationType;
        public bool WithHero;
        public bool WithCounselor;
    }
}
