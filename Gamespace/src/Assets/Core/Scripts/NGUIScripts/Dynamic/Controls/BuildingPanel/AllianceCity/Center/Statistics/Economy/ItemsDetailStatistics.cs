/*
 * Shows the detail page for one item kind in the alliance city. It builds a group with the stock
 * and the amount taken over three periods, then a group with the amounts spent on construction and
 * on research. A spacer, a visibility check and a scroll refresh follow. The counters and the
 * display name come from the read-only properties at the end of the class. The stock is read from
 * the city's Items under key 228. The spent group uses the chained previousValue pattern, and the
 * head's placeholder 0 is replaced after its rows are built.
 */
using System;
using System.Collections.Generic;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Data;
using Braredex.Vikings.Server.API;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy
{
    public class ItemsDetailStatistics : StatisticDetails<AllianceCityStatisticHelper>
    {
        /// <summary>
        /// Pairs the received, construction and research counters with a name getter. Infos holds
        /// one such entry, keyed by 228, whose counters are the same ones the properties at the end
        /// of the class return.
        /// </summary>
        private class ItemInfo
        {
            public readonly AllianceCityStatisticsType RecievedByUser;
            public readonly AllianceCityStatisticsType UsedByConstruct;
            public readonly AllianceCityStatisticsType UsedByExplore;
            public Func<String> Name;

            public ItemInfo(AllianceCityStatisticsType recievedByUser, AllianceCityStatisticsType usedByConstruct, AllianceCityStatisticsType usedByExplore, Func<string> name)
            {
                RecievedByUser = recievedByUser;
                UsedByConstruct = usedByConstruct;
                UsedByExplore = usedByExplore;
                Name = name;
            }
        }

        private static readonly Dictionary<int, ItemInfo> Infos = new Dictionary<int, ItemInfo>
        {
            {228,new ItemInfo(AllianceCityStatisticsType.ScrollTaked,AllianceCityStatisticsType.ScrollSpentOnConstruct,AllianceCityStatisticsType.ScrollSpentOnResearch,()=>Language.ClanCity.Scrolls)},
        };

        public ItemsDetailStatistics()
        {
        }

        #region Overrides of StatisticDetails<AllianceCityStatisticHelper>

        /// <summary>
        /// CheckVisibility and Scroll.Update are called only after every child has been added, so
        /// they see the finished list.
        /// </summary>
        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);
            CreateResourcesRecieved(helper);
            CreateResourcesUsed(helper);
            Scroll.AddChild(new VBorderSpacingControl(3));
            CheckVisibility();
            Scroll.Update();
        }

        public override string GetCaption()
        {
            return Language.ClanCity.Scroll;
        }

        #endregion

        #region Statistics

        private void CreateResourcesRecieved(AllianceCityStatisticHelper helper)
        {
            var group = CreateGroup();
            var positiveSimpleValueInfo = ValueInfo.SimplePositive;
            // The ContainsKey guard means a city with no entry under 228 shows 0 instead of
            // indexing a missing key.
            helper.CreateValue(group, Language.Stronghold_Statistics_AnyResourse_Screen.InStock, helper.City.Items.ContainsKey(228) ? helper.City.Items[228].Count : 0, valueInfo: positiveSimpleValueInfo);
            // The same RecievedByUser counter is read for the Common, Prev and Current periods.
            // Name is substituted into each label format.
            helper.CreateValue(group, string.Format(Language.ClanCity.TakedFromAlliance, Name), helper.GetStatisticValue(RecievedByUser, AllianceCityStatistics.PeriodType.Common), valueInfo: positiveSimpleValueInfo);
            helper.CreateValue(group, string.Format(Language.ClanCity.TakedOnLastWeek, Name), helper.GetStatisticValue(RecievedByUser, AllianceCityStatistics.PeriodType.Prev), valueInfo: positiveSimpleValueInfo);
            helper.CreateValue(group, string.Format(Language.ClanCity.TakedOnThisWeek, Name), helper.GetStatisticValue(RecievedByUser, AllianceCityStatistics.PeriodType.Current), valueInfo: positiveSimpleValueInfo);
        }

        private void CreateResourcesUsed(AllianceCityStatisticHelper helper)
        {
            var group = CreateGroup();
            var positiveSimpleValueInfo = ValueInfo.SimplePositive;
            var value = 0d;
            // The head is created with 0 so it sits above its two rows. It is overwritten at the
            // end from the chained value.
            var head = helper.CreateHead(group, string.Format(Language.ClanCity.SpentParam, Name), 0);
            value = helper.CreateValue(group, string.Format(Language.ClanCity.SpentOnConstructParam, Name), helper.GetStatisticValue(UsedByConstruct, AllianceCityStatistics.PeriodType.Common), valueInfo: positiveSimpleValueInfo, previousValue: value);
            value = helper.CreateValue(group, string.Format(Language.ClanCity.SpentOnResearchesParam, Name), helper.GetStatisticValue(UsedByExplore, AllianceCityStatistics.PeriodType.Common), valueInfo: positiveSimpleValueInfo, previousValue: value);
            head.Value = helper.FormatValue(value, positiveSimpleValueInfo);
        }

        #endregion



        /// <summary>
        /// Returned as Object but only used as a string.Format argument, so the Scrolls text is
        /// what each label receives.
        /// </summary>
        public Object Name { get { return Language.ClanCity.Scrolls; } }

        /// <summary>
        /// These three properties fix which counters the received and spent rows read.
        /// </summary>
        public AllianceCityStatisticsType RecievedByUser { get { return AllianceCityStatisticsType.ScrollTaked; } }

        public AllianceCityStatisticsType UsedByConstruct { get { return AllianceCityStatisticsType.ScrollSpentOnConstruct; } }

        public AllianceCityStatisticsType UsedByExplore { get { return AllianceCityStatisticsType.ScrollSpentOnResearch; } }
    }
}
