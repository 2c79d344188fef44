using System;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Research.Data
{
    /// <summary>
    /// An alliance research at a level: one the alliance city knows, or one under way in its
    /// explorations queue, kept under its queue key while it counts down.
    /// </summary>
    public class AllianceResearchData : global::Data.BaseData
    {
        private readonly float _endTime;

        public AllianceResearchData(JSONNode data) : base(data)
        {
            QueueKey = data["queueKey"];
            Type = (AllianceResearchType)data["type"].AsInt;
            Level = data["level"].AsInt;
            TotalTime = data["time"].AsDouble;
            _endTime = UnityEngine.Time.time + data["remaining"].AsFloat;
        }

        public string QueueKey { get; private set; }
        public AllianceResearchType Type { get; private set; }
        public int Level { get; private set; }
        public double TotalTime { get; private set; }

        public double RemainingTime
        {
            get { return Math.Max(_endTime - UnityEngine.Time.time, 0); }
        }

        public DictionaryInfo.Research Research
        {
            get { return CoreBase.Game.Dictionary.AllianceResearches[Type]; }
        }
    }
}
