/*
 * Reads alliance city statistics for the statistics screens and adds boost and research rows to
 * statistic groups. The statistics object is loaded lazily from the panel data under
 * CenterStatisticsContent.ALLIANCE_CITY_STATISTIC_KEY and cached once found. Every lookup falls
 * back to 0 when the object, the period or the entry is missing. The row helpers skip values that
 * are not positive and otherwise hand off to the inherited CreateValue methods.
 */
using System.Collections.Generic;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using AllianceCityStatistics = Data.AllianceCityStatistics;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics
{
    public class AllianceCityStatisticHelper : CityStatisticHelper
    {
        /// <summary>
        /// Panel data given at construction; statistics are read from it under the key that
        /// CenterStatisticsContent writes when the server response arrives.
        /// </summary>
        private readonly PanelData _data;

        public AllianceCityStatisticHelper(PanelData data)
        {
            _data = data;
        }

        /// <summary>
        /// Read on every access, so it always reflects the user's current alliance city.
        /// </summary>
        public global::AllianceCity City
        {
            get { return CoreBase.Game.User.AllianceCity; }
        }

        /// <summary>
        /// Sums the Common-period value of each listed type, counting missing entries as 0; an
        /// empty list gives 0. For example, a type with 40 plus a missing type gives 40.
        /// </summary>
        public double GetStatisticValues(params AllianceCityStatisticsType[] statisticTypes)
        {
            double result = 0;
            for (int i = 0; i < statisticTypes.Length; i++)
            {
                result += GetStatisticValue(statisticTypes[i]);
            }
            return result;
        }

        /// <summary>
        /// Returns 0 when the statistics are not loaded yet, when the period has no entry, or when
        /// the type has no value in that period.
        /// </summary>
        public double GetStatisticValue(AllianceCityStatisticsType statisticType, AllianceCityStatistics.PeriodType periodType = AllianceCityStatistics.PeriodType.Common)
        {
            InitStatistic();
            Dictionary<AllianceCityStatisticsType, double> statistic;
            double value;
            return _statistics != null && _statistics.Values.TryGetValue(periodType, out statistic) && statistic.TryGetValue(statisticType, out value) ? value : 0;
        }

        /// <summary>
        /// Uses the same lazy load; power entries are not split by period, and a missing type gives
        /// 0.
        /// </summary>
        public long GetPowerValue(AllianceCityStatistics.PowerType powerType)
        {
            InitStatistic();
            long value;
            return _statistics != null && _statistics.Powers.TryGetValue(powerType, out value) ? value : 0;
        }

        private AllianceCityStatistics _statistics;

        /// <summary>
        /// Caches only a non-null result, so a call made before the statistics arrive tries again
        /// on the next call.
        /// </summary>
        private void InitStatistic()
        {
            if (_statistics == null)
            {
                _statistics = _data.Get<AllianceCityStatistics>(CenterStatisticsContent.ALLIANCE_CITY_STATISTIC_KEY);
            }
        }

        #region Helper methods

        /// <summary>
        /// A boost of 0 or less adds no row and returns headValue unchanged, so a caller that feeds
        /// the result back as the next headValue keeps its total.
        /// </summary>
        public double AllianceCityValue(BoostType boostType, DetailTownStatisticsGroup group, ValueInfo valueInfo, double headValue = 0.0, bool plus = true)
        {
            var ballClanBoost = DataHelper.GetAllianceCityBoostValue(boostType);
            if (ballClanBoost <= 0)
            {
                return headValue;
            }
            return CreateValue(group, Language.Boosts.BoostsName[(int)boostType], ballClanBoost, valueInfo, headValue, plus);
        }

        public double AllianceResearchValue(AllianceResearchType researchType, DetailTownStatisticsGroup group, ValueInfo valueInfo, double headValue = 0.0, bool plus = true)
        {
            return AllianceResearchValue(researchType, group, valueInfo, Language.Stronghold_Statistics_Miscellaneous_Screen.KnowledgeStatistics.FormatEx(Language.ClanCity.Research_Name[(int)researchType]), headValue, plus);
        }

        /// <summary>
        /// Follows the same rule with the research value and a caption chosen by the caller; the
        /// shorter overload builds that caption from the research name.
        /// </summary>
        public double AllianceResearchValue(AllianceResearchType researchType, DetailTownStatisticsGroup group, ValueInfo valueInfo, string caption, double headValue = 0.0, bool plus = true)
        {
            var value = DataHelper.GetAllianceCityResearchValue(researchType);
            if (value <= 0)
            {
                return headValue;
            }
            return CreateValue(group, caption, value, valueInfo, headValue, plus);
        }

        /// <summary>
        /// The separator is added only when a row follows it, so a research value of zero leaves no
        /// stray line in the group.
        /// </summary>
        public double AllianceResearchValueWithSeparator(AllianceResearchType researchType, DetailTownStatisticsGroup group, ValueInfo valueInfo, double headValue = 0.0, bool plus = true)
        {
            var value = DataHelper.GetAllianceCityResearchValue(researchType);
            if (value <= 0)
            {
                return headValue;
            }

            group.AddChild(new DynamicControl("LineSeparator"));

            return CreateValue(group, Language.Stronghold_Statistics_Miscellaneous_Screen.KnowledgeStatistics.FormatEx(Language.ClanCity.Research_Name[(int)researchType]), value, valueInfo, headValue, plus);
        }

        /// <summary>
        /// Adds a separator only if the parent already has children, so the first row gets none;
        /// unlike the grouped helpers it returns nothing.
        /// </summary>
        public void AllianceCityValueWithoutGroup(BoostType boostType, DynamicControl parent, ValueInfo valueInfo)
        {
            var ballClanBoost = DataHelper.GetAllianceCityBoostValue(boostType);
            if (ballClanBoost > 0)
            {
                if (parent.ChildCount > 0)
                {
                    parent.AddChild(new DynamicControl("LineSeparator"));
                }
                CreateValueWithoutGroup(parent, 0, Language.NewStrongholdStatistics.ValleyOfAesir.FormatEx(Language.Boosts.BoostsName[(int)boostType].Value), ballClanBoost, valueInfo);
            }
        }
        #endregion
    }
}
