using System;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A research at a level: one the user knows, or one under way, kept in the user's research
    /// queue under its queue key while it counts down.
    /// </summary>
    public class ResearchData : BaseData, ITimerData
    {
        private readonly float _endTime;

        public ResearchData(JSONNode data) : base(data)
        {
            QueueKey = data["queueKey"];
            Type = (ResearchType)data["type"].AsInt;
            Level = data["level"].AsInt;
            Time = data["time"].AsDouble;
            _endTime = UnityEngine.Time.time + data["remaining"].AsFloat;
        }

        public string QueueKey { get; private set; }
        public ResearchType Type { get; private set; }
        public int Level { get; private set; }
        public double Time { get; private set; }
        public bool Fired { get; set; }

        public double TotalTime
        {
            get { return Time; }
        }

        public double RemainingTime
        {
            get { return Math.Max(_endTime - UnityEngine.Time.time, 0); }
        }

        public DictionaryInfo.Research Research
        {
            get { return CoreBase.Game.Dictionary.Research[Type]; }
        }

        public bool IsAllianceResearch
        {
            get { return Research.IsAllianceResearch; }
        }

        /// <summary>
        /// Whether finishing for free is refused: alliance research never is, personal research
        /// only in its last FreeSpeedupSeconds.
        /// </summary>
        public bool FreeAccelerateDisabled()
        {
            return IsAllianceResearch || RemainingTime > DataHelper.GetFreeSpeedupSeconds();
        }
    }
}
