/*
 * Reads the alliance city's statistics from the server's JSON into two lookups. Values groups each
 * statistic first by period, then by statistic type, and Powers maps each power kind to its
 * amount.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// The alliance city's statistics: each counted value for all time, the last week and this
    /// week, and the alliance's power by kind.
    /// </summary>
    public class AllianceCityStatistics : BaseData
    {
        public enum PeriodType
        {
            Common,
            Prev,
            Current
        }

        public enum PowerType
        {
            Total,
            Buildings,
            Researches
        }

        public readonly Dictionary<PeriodType, Dictionary<AllianceCityStatisticsType, double>> Values = new Dictionary<PeriodType, Dictionary<AllianceCityStatisticsType, double>>();
        public readonly Dictionary<PowerType, long> Powers = new Dictionary<PowerType, long>();

        public AllianceCityStatistics(JSONNode data) : base(data)
        {
            foreach (JSONNode child in data["values"].Children)
            {
                var period = (PeriodType)child["period"].AsInt;
                // A period's inner dictionary is created the first time it appears, so a period
                // the JSON never names has no entry at all. A repeated period and type pair keeps
                // the last value read.
                if (!Values.ContainsKey(period))
                {
                    Values[period] = new Dictionary<AllianceCityStatisticsType, double>();
                }
                Values[period][(AllianceCityStatisticsType)child["type"].AsInt] = child["value"].AsDouble;
            }
            foreach (JSONNode child in data["powers"].Children)
            {
                // Power arrives as a double and is truncated toward zero to a long; for example,
                // 1234.9 becomes 1234.
                Powers[(PowerType)child["type"].AsInt] = (long)child["value"].AsDouble;
            }
        }
    }
}
