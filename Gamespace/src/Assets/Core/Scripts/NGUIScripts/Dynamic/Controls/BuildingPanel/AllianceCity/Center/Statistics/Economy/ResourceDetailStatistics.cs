/*
 * Shows the detail page for one basic resource in the alliance city, chosen by the public
 * ResourceType field. That field must be set before FillStatistics runs. Infos maps each of the
 * five handled resources to its taken, construction and conversion counters, plus a display-name
 * getter. FillStatistics looks up that entry and hands it to the received and used groups. The
 * received group lists the stock and the taken counter over three periods, with separators between
 * rows. The used group chains a construction row and a conversion row into its head.
 * GetResultResourceName supplies the name placed in the recycling label.
 */
using System;
using System.Collections.Generic;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using UnityEngine;
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy
{
    public class ResourceDetailStatistics : StatisticDetails<AllianceCityStatisticHelper>
    {
        /// <summary>
        /// Selects both the Infos entry and the stock lookup. It must be one of the five keys in
        /// Infos when FillStatistics runs.
        /// </summary>
        public ResourceType ResourceType;

        /// <summary>
        /// Bundles one resource's counters. The name is stored as a delegate and evaluated on every
        /// Name read, so the Language text is fetched at display time, not when the static
        /// dictionary is built.
        /// </summary>
        private class ResourceInfo
        {
            public readonly AllianceCityStatisticsType RecievedByUser;
            public readonly AllianceCityStatisticsType UsedByConstruct;
            public readonly AllianceCityStatisticsType UsedByConversion;
            private readonly Func<String> _name;

            public ResourceInfo(AllianceCityStatisticsType recievedByUser, AllianceCityStatisticsType usedByConstruct, AllianceCityStatisticsType usedByConversion, Func<string> name)
            {
                RecievedByUser = recievedByUser;
                UsedByConstruct = usedByConstruct;
                UsedByConversion = usedByConversion;
                _name = name;
            }

            public string Name { get { return _name(); } }
        }

        /// <summary>
        /// Each entry pairs the Taked, SpentOnConstruct and SpentOnPalace counters of one source;
        /// for example, Wood uses the Lumberjack counters. The SpentOnPalace counter is the one
        /// shown as conversion.
        /// </summary>
        private static readonly Dictionary<ResourceType, ResourceInfo> Infos = new Dictionary<ResourceType, ResourceInfo>
        {
            {ResourceType.Food,new ResourceInfo(AllianceCityStatisticsType.GathererTaked,AllianceCityStatisticsType.GathererSpentOnConstruct,AllianceCityStatisticsType.GathererSpentOnPalace,()=>Language.Stronghold_Statistics_Looted_Screen.Food)},
            {ResourceType.Wood,new ResourceInfo(AllianceCityStatisticsType.LumberjackTaked,AllianceCityStatisticsType.LumberjackSpentOnConstruct,AllianceCityStatisticsType.LumberjackSpentOnPalace,()=>Language.Stronghold_Statistics_Looted_Screen.Wood)},
            {ResourceType.Stone,new ResourceInfo(AllianceCityStatisticsType.MasonTaked,AllianceCityStatisticsType.MasonSpentOnConstruct,AllianceCityStatisticsType.MasonSpentOnPalace,()=>Language.Stronghold_Statistics_Looted_Screen.Stone)},
            {ResourceType.Metal,new ResourceInfo(AllianceCityStatisticsType.MineerTaked,AllianceCityStatisticsType.MineerSpentOnConstruct,AllianceCityStatisticsType.MineerSpentOnPalace,()=>Language.Stronghold_Statistics_Looted_Screen.Metal)},
            {ResourceType.Silver,new ResourceInfo(AllianceCityStatisticsType.StonemanTaked,AllianceCityStatisticsType.StonemanSpentOnConstruct,AllianceCityStatisticsType.StonemanSpentOnPalace,()=>Language.Stronghold_Statistics_Looted_Screen.Silver)},
        };

        public ResourceDetailStatistics()
        {
        }

        #region Overrides of StatisticDetails<AllianceCityStatisticHelper>

        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);
            // The Dictionary indexer throws KeyNotFoundException if ResourceType is not one of the
            // five mapped keys, before any of this page's rows are added.
            ResourceInfo info = Infos[ResourceType];
            CreateResourcesRecieved(helper, info);
            CreateResourcesUsed(helper, info);
            Scroll.AddChild(new VBorderSpacingControl(3));
            CheckVisibility();
            Scroll.Update();
        }

        public override string GetCaption()
        {
            // The caption depends only on ResourceType, resolved through ResourcesHelper.
            return ResourcesHelper.GetTitleText(ResourceType);
        }

        #endregion

        #region Statistics

        private void CreateResourcesRecieved(AllianceCityStatisticHelper helper, ResourceInfo info)
        {
            var group = CreateGroup();
            var positiveSimpleValueInfo = ValueInfo.SimplePositive;
            // Reads Resources[ResourceType].Value, falling back to 0 when the city has no entry,
            // so a missing key is never indexed.
            helper.CreateValue(group, Language.Stronghold_Statistics_AnyResourse_Screen.InStock, helper.City.Resources.ContainsKey(ResourceType) ? helper.City.Resources[ResourceType].Value : 0, valueInfo: positiveSimpleValueInfo);
            // A separator follows every received row except the last one.
            AddSeparator(group);
            helper.CreateValue(group, string.Format(Language.ClanCity.TakedFromAlliance, info.Name), helper.GetStatisticValue(info.RecievedByUser, AllianceCityStatistics.PeriodType.Common), valueInfo: positiveSimpleValueInfo);
            AddSeparator(group);
            helper.CreateValue(group, string.Format(Language.ClanCity.TakedOnLastWeek, info.Name), helper.GetStatisticValue(info.RecievedByUser, AllianceCityStatistics.PeriodType.Prev), valueInfo: positiveSimpleValueInfo);
            AddSeparator(group);
            helper.CreateValue(group, string.Format(Language.ClanCity.TakedOnThisWeek, info.Name), helper.GetStatisticValue(info.RecievedByUser, AllianceCityStatistics.PeriodType.Current), valueInfo: positiveSimpleValueInfo);
        }

        private void CreateResourcesUsed(AllianceCityStatisticHelper helper, ResourceInfo info)
        {
            var group = CreateGroup();
            var positiveSimpleValueInfo = ValueInfo.SimplePositive;
            var value = 0d;
            // The head is added with 0 so it sits above its two rows, then overwritten with the
            // chained result.
            var head = helper.CreateHead(group, string.Format(Language.ClanCity.SpentParam, info.Name), 0);
            value = helper.CreateValue(group, string.Format(Language.ClanCity.SpentOnConstructParam, info.Name), helper.GetStatisticValue(info.UsedByConstruct, AllianceCityStatistics.PeriodType.Common), valueInfo: positiveSimpleValueInfo, previousValue: value);
            AddSeparator(group);
            // The label takes its name from GetResultResourceName rather than info.Name, while the
            // value comes from info.UsedByConversion.
            value = helper.CreateValue(group, string.Format(Language.ClanCity.SpentOnRecycledParam, GetResultResourceName(ResourceType)), helper.GetStatisticValue(info.UsedByConversion, AllianceCityStatistics.PeriodType.Common), valueInfo: positiveSimpleValueInfo, previousValue: value);
            head.Value = helper.FormatValue(value, positiveSimpleValueInfo);
        }

        #endregion

        /// <summary>
        /// Returns the text for what each of the five resources is recycled into. Any other type
        /// returns null, which string.Format inserts as an empty string.
        /// </summary>
        private string GetResultResourceName(ResourceType resourceType)
        {
            switch (resourceType)
            {
                case ResourceType.Food:
                    return Language.ClanCity.Drink;
                case ResourceType.Wood:
                    return Language.ClanCity.Broose;
                case ResourceType.Metal:
                    return Language.ClanCity.Steel;
                case ResourceType.Stone:
                    return Language.ClanCity.Plate;
                case ResourceType.Silver:
                    return Language.ClanCity.Toriars;
                default:
                    return null;
            }
        }
    }
}
