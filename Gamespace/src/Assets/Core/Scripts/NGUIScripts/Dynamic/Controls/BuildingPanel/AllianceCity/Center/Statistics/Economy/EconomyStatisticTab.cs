/*
 * Builds the economy tab of the alliance city centre statistics. After the base fill it adds the
 * detail buttons, then a group of resources taken, then a group of resources spent, and finally a
 * spacer. Both groups follow the same pattern. A head row is created first with a placeholder of
 * 0. Each value row is then built through the helper, with the previous call's result passed back
 * in as previousValue. The last result is formatted into the head.
 */
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy
{
    public class EconomyStatisticTab : TownStatisticTab<AllianceCityStatisticHelper>
    {
        /// <summary>
        /// Held only so it can be passed to the EconomyDetailButtons resolved in FillStatistics.
        /// </summary>
        private readonly CenterStatisticsContent _content;

        public EconomyStatisticTab(CenterStatisticsContent content)
        {
            _content = content;
        }

        #region Overrides of TownStatisticTab<AllianceCityStatisticHelper>

        /// <summary>
        /// base.FillStatistics runs first. The buttons, the received group and the used group are
        /// then appended to Scroll in that order, and the spacer goes last.
        /// </summary>
        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);
            Scroll.AddChild(IoCSetup.Resolve<EconomyDetailButtons>(_content));
            CreateResourcesRecieved(helper);
            CreateResourcesUsed(helper);
            Scroll.AddChild(new VBorderSpacingControl(3));
        }

        #endregion

        private void CreateResourcesRecieved(AllianceCityStatisticHelper helper)
        {
            var group = CreateGroup();
            var positiveSimpleValueInfo = ValueInfo.SimplePositive;
            var value = 0d;
            // The head is added before its value rows so it sits above them. Its figure is only
            // known once every row is built, so it starts at 0 and is overwritten through
            // head.Value.
            var head = helper.CreateHead(group, Language.ClanCity.TakedResorces, 0);
            // A single row covers all eleven Taked counters, handed to GetStatisticValues
            // together. The returned value is carried into the next CreateValue call.
            value = helper.CreateValue(group, Language.ClanCity.TakedFromClansmen, helper.GetStatisticValues(AllianceCityStatisticsType.MasonTaked, AllianceCityStatisticsType.LumberjackTaked, AllianceCityStatisticsType.GathererTaked, AllianceCityStatisticsType.MineerTaked, AllianceCityStatisticsType.StonemanTaked, AllianceCityStatisticsType.QuarryTaked, AllianceCityStatisticsType.FarmTaked, AllianceCityStatisticsType.ForestTaked, AllianceCityStatisticsType.MineTaked, AllianceCityStatisticsType.CaveTaked, AllianceCityStatisticsType.ScrollTaked), valueInfo: positiveSimpleValueInfo, previousValue: value);
            // The palace row reads only the five OnPalace counters: Mason, Lumberjack, Gatherer,
            // Mineer and Stoneman.
            value = helper.CreateValue(group, Language.ClanCity.TakedOnPalace, helper.GetStatisticValues(AllianceCityStatisticsType.MasonOnPalace, AllianceCityStatisticsType.LumberjackOnPalace, AllianceCityStatisticsType.GathererOnPalace, AllianceCityStatisticsType.MineerOnPalace, AllianceCityStatisticsType.StonemanOnPalace), valueInfo: positiveSimpleValueInfo, previousValue: value);

            // The result of the last CreateValue call becomes the head's text, formatted with the
            // same ValueInfo as the rows.
            head.Value = helper.FormatValue(value, positiveSimpleValueInfo);
        }

        private void CreateResourcesUsed(AllianceCityStatisticHelper helper)
        {
            var group = CreateGroup();
            var positiveSimpleValueInfo = ValueInfo.SimplePositive;
            var value = 0d;
            var head = helper.CreateHead(group, Language.ClanCity.SpentResources, 0);
            // The palace row reads five counters, and the construction and research rows read
            // eleven each. The value chains through all three rows before it reaches the head.
            value = helper.CreateValue(group, Language.ClanCity.SpentOnPalace, helper.GetStatisticValues(AllianceCityStatisticsType.MasonSpentOnPalace, AllianceCityStatisticsType.LumberjackSpentOnPalace, AllianceCityStatisticsType.GathererSpentOnPalace, AllianceCityStatisticsType.MineerSpentOnPalace, AllianceCityStatisticsType.StonemanSpentOnPalace), valueInfo: positiveSimpleValueInfo, previousValue: value);
            value = helper.CreateValue(group, Language.ClanCity.SpentOnConstruct, helper.GetStatisticValues(AllianceCityStatisticsType.MasonSpentOnConstruct, AllianceCityStatisticsType.LumberjackSpentOnConstruct, AllianceCityStatisticsType.GathererSpentOnConstruct, AllianceCityStatisticsType.MineerSpentOnConstruct, AllianceCityStatisticsType.StonemanSpentOnConstruct, AllianceCityStatisticsType.QuarrySpentOnConstruct, AllianceCityStatisticsType.FarmSpentOnConstruct, AllianceCityStatisticsType.ForestSpentOnConstruct, AllianceCityStatisticsType.MineSpentOnConstruct, AllianceCityStatisticsType.CaveSpentOnConstruct, AllianceCityStatisticsType.ScrollSpentOnConstruct), valueInfo: positiveSimpleValueInfo, previousValue: value);
            value = helper.CreateValue(group, Language.ClanCity.SpentOnResearches, helper.GetStatisticValues(AllianceCityStatisticsType.MasonSpentOnResearch, AllianceCityStatisticsType.LumberjackSpentOnResearch, AllianceCityStatisticsType.GathererSpentOnResearch, AllianceCityStatisticsType.MineerSpentOnResearch, AllianceCityStatisticsType.StonemanSpentOnResearch, AllianceCityStatisticsType.QuarrySpentOnResearch, AllianceCityStatisticsType.FarmSpentOnResearch, AllianceCityStatisticsType.ForestSpentOnResearch, AllianceCityStatisticsType.MineSpentOnResearch, AllianceCityStatisticsType.CaveSpentOnResearch, AllianceCityStatisticsType.ScrollSpentOnResearch), valueInfo: positiveSimpleValueInfo, previousValue: value);

            head.Value = helper.FormatValue(value, positiveSimpleValueInfo);
        }
    }
}
