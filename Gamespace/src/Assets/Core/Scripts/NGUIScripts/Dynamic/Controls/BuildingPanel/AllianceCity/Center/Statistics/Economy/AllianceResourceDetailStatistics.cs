/*
 * Shows detailed statistics for one alliance resource, selected by setting ResourceType before
 * FillStatistics runs. A static table maps each of five resource types to the four statistics
 * entries it uses and to a name for captions. FillStatistics builds a received group with stock,
 * conversion and user contributions for the Common, Prev and Current periods. It then builds a
 * spent group whose head shows the result of its chained rows, adds spacing, applies visibility
 * and updates the scroll.
 */
using System;
using System.Collections.Generic;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy
{
    public class AllianceResourceDetailStatistics : StatisticDetails<AllianceCityStatisticHelper>
    {
        /// <summary>
        /// Bundles the statistics types for one resource: received from users, received by
        /// conversion, spent on construction and spent on research.
        /// </summary>
        private class ResourceInfo
        {
            /// <summary>
            /// Получено от пользователей
            /// </summary>
            public readonly AllianceCityStatisticsType RecievedByUser;

            /// <summary>
            /// Получено из конвертера
            /// </summary>
            public readonly AllianceCityStatisticsType RecievedByConversion;
            /// <summary>
            /// Потрачено на строительство
            /// </summary>
            public readonly AllianceCityStatisticsType UsedByConstruct;

            /// <summary>
            /// Потрачено на исследования
            /// </summary>
            public readonly AllianceCityStatisticsType UsedByExplore;
            /// <summary>
            /// A function rather than a string, so the localized name is read each time Name is
            /// used.
            /// </summary>
            public Func<string> _name;
            public string Name
            {
                get { return _name();}
            }

            public ResourceInfo(AllianceCityStatisticsType recievedByUser, AllianceCityStatisticsType recievedByConversion, AllianceCityStatisticsType usedByConstruct, AllianceCityStatisticsType usedByExplore, Func<string> name)
            {
                this.RecievedByUser = recievedByUser;
                this.RecievedByConversion = recievedByConversion;
                this.UsedByConstruct = usedByConstruct;
                this.UsedByExplore = usedByExplore;
                _name = name;
            }
        }

        /// <summary>
        /// Exactly five resources are mapped; FillStatistics indexes this dictionary directly, so
        /// any other ResourceType throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<AllianceResourceType, ResourceInfo> Infos = new Dictionary<AllianceResourceType, ResourceInfo>()
        {
            { AllianceResourceType.Beer, new ResourceInfo(AllianceCityStatisticsType.RecievedBeerFromUser, AllianceCityStatisticsType.RecievedBeerByStationConversion, AllianceCityStatisticsType.ConstructDuplicateResourceBeer, AllianceCityStatisticsType.OpenResearchDuplicateResourceBeer, () => Language.ClanCity.Drinks) },
            { AllianceResourceType.Coal, new ResourceInfo(AllianceCityStatisticsType.RecievedCoalFromUser, AllianceCityStatisticsType.RecievedCoalByStationConversion, AllianceCityStatisticsType.ConstructDuplicateResourceCoal, AllianceCityStatisticsType.OpenResearchDuplicateResourceCoal, () => Language.ClanCity.Brooses) },
            { AllianceResourceType.Plate, new ResourceInfo(AllianceCityStatisticsType.RecievedPlateFromUser, AllianceCityStatisticsType.RecievedPlateByStationConversion, AllianceCityStatisticsType.ConstructDuplicateResourcePlate, AllianceCityStatisticsType.OpenResearchDuplicateResourcePlate, () => Language.ClanCity.Plates) },
            { AllianceResourceType.Steel, new ResourceInfo(AllianceCityStatisticsType.RecievedSteelFromUser, AllianceCityStatisticsType.RecievedSteelByStationConversion, AllianceCityStatisticsType.ConstructDuplicateResourceSteel, AllianceCityStatisticsType.OpenResearchDuplicateResourceSteel, () => Language.ClanCity.Steels) },
            { AllianceResourceType.Hop, new ResourceInfo(AllianceCityStatisticsType.RecievedHopFromUser, AllianceCityStatisticsType.RecievedHopByStationConversion, AllianceCityStatisticsType.ConstructDuplicateResourceHop, AllianceCityStatisticsType.OpenResearchDuplicateResourceHop, () => Language.ClanCity.Toriarses) },
        };

        /// <summary>
        /// Must be set before FillStatistics, because it chooses the table entry, the caption and
        /// the stock value.
        /// </summary>
        public AllianceResourceType ResourceType;

        /// <summary>
        /// Order matters: base setup first, then the received group above the spent group, then
        /// spacing, CheckVisibility and the scroll update, so the layout sees every row.
        /// </summary>
        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);
            var info = Infos[ResourceType];

            CreateResourcesRecieved(helper, info);
            CreateResourcesUsed(helper, info);

            Scroll.AddChild(new VBorderSpacingControl(3));

            CheckVisibility();
            Scroll.Update();
        }

        /// <summary>
        /// Caption that CenterStatisticsContent.OpenDatails uses to build the panel title.
        /// </summary>
        public override string GetCaption()
        {
            return ResourcesHelper.GetTitleText(ResourceType);
        }

        /// <summary>
        /// Each row here stands alone, with no head or running total. The stock row shows 0 when
        /// the city has no entry for the resource, and the conversion row uses the default Common
        /// period. The user rows read the same type for the Common, Prev and Current periods.
        /// </summary>
        private void CreateResourcesRecieved(AllianceCityStatisticHelper helper, ResourceInfo info)
        {
            var group = CreateGroup();
            var valueInfo = ValueInfo.SimplePositive;

            helper.CreateValue(group, Language.Stronghold_Statistics_AnyResourse_Screen.InStock,
                                              helper.City.AllianceResources.ContainsKey(ResourceType)
                                              ? helper.City.AllianceResources[ResourceType].Value
                                              : 0, valueInfo);

            helper.CreateValue(group, Language.ClanCity.TakedOnPalaceParam.FormatEx(info.Name), helper.GetStatisticValue(info.RecievedByConversion), valueInfo);
            helper.CreateValue(group, Language.ClanCity.TakedFromAlliance.FormatEx(info.Name), helper.GetStatisticValue(info.RecievedByUser, AllianceCityStatistics.PeriodType.Common), valueInfo);
            helper.CreateValue(group, Language.ClanCity.TakedOnLastWeek.FormatEx(info.Name), helper.GetStatisticValue(info.RecievedByUser, AllianceCityStatistics.PeriodType.Prev), valueInfo);
            helper.CreateValue(group, Language.ClanCity.TakedOnThisWeek.FormatEx(info.Name), helper.GetStatisticValue(info.RecievedByUser, AllianceCityStatistics.PeriodType.Current), valueInfo);
        }

        /// <summary>
        /// The head is created with 0 and no value info, and value starts at 0. Each CreateValue
        /// call receives the previous result as headValue and returns the next one. The final
        /// result is formatted with the same ValueInfo and written into the head once both rows
        /// exist.
        /// </summary>
        private void CreateResourcesUsed(AllianceCityStatisticHelper helper, ResourceInfo info)
        {
            var group = CreateGroup();
            var valueInfo = ValueInfo.SimplePositive;

            double value = 0;
            var head = helper.CreateHead(group, Language.ClanCity.SpentParam.FormatEx(info.Name), 0, null);

            value = helper.CreateValue(group, Language.ClanCity.SpentOnConstructParam.FormatEx(info.Name), helper.GetStatisticValue(info.UsedByConstruct), valueInfo, value);

            value = helper.CreateValue(group, Language.ClanCity.SpentOnResearchesParam.FormatEx(info.Name), helper.GetStatisticValue(info.UsedByExplore), valueInfo, value);

            head.Value = helper.FormatValue(value, valueInfo);
        }
    }
}
