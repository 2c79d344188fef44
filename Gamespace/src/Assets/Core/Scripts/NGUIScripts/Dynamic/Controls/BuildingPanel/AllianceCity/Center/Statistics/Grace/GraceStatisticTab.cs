/*
 * Fills the grace tab of the alliance city statistics. After the base fill it adds the info block
 * resolved from IoCSetup, then one group with a row per alliance city boost. A spacer, a
 * visibility check and a scroll refresh follow. Each row is produced by helper.AllianceCityValue
 * from a BoostType and a ValueInfo.
 */
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Grace
{
    public class GraceStatisticTab : TownStatisticTab<AllianceCityStatisticHelper>
    {
        public GraceStatisticTab()
        {
        }

        #region Overrides of TownStatisticTab<AllianceCityStatisticHelper>

        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);

            // The info block is added before the group is created, so it appears above the boost
            // rows.
            Scroll.AddChild(IoCSetup.Resolve<GraceStatisticInfoBlock>());
            var group = CreateGroup();

            // Increase-type boosts use PersentPositiveWithSign. The spell cost, army cost, recycle
            // and spell duration rows use PersentNegativeWithSign and also pass 0 and false.
            // Username uses SimplePositiveWithUnits.
            helper.AllianceCityValue(BoostType.TakeResource, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.SpendOnPalaceResource, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.SpendOnConstructResource, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.SpendOnResearchResource, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.AllianceCitySpellCost, @group, ValueInfo.PersentNegativeWithSign, 0, false);
            helper.AllianceCityValue(BoostType.ArmyCost, @group, ValueInfo.PersentNegativeWithSign, 0, false);
            helper.AllianceCityValue(BoostType.ResourceRecycle, @group, ValueInfo.PersentNegativeWithSign, 0, false);
            helper.AllianceCityValue(BoostType.AllianceCityHistoryLifeDose, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.HistoryResourceLifeDose, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.ResourceCapacity, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.Username, @group, ValueInfo.SimplePositiveWithUnits);
            helper.AllianceCityValue(BoostType.SpellDuration, @group, ValueInfo.PersentNegativeWithSign, 0, false);
            helper.AllianceCityValue(BoostType.TakeResourceVictory, @group, ValueInfo.PersentPositiveWithSign);
            helper.AllianceCityValue(BoostType.BirdFlights, @group, ValueInfo.PersentPositiveWithSign);

            Scroll.AddChild(new VBorderSpacingControl(3));
            // The visibility check and scroll update follow the last row, so they act on the whole
            // list.
            CheckVisibility();
            Scroll.Update();
        }

        #endregion
    }
}
