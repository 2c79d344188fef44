using System;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A boost the user has running: its kind, strength and time left.
    /// </summary>
    public class BoostData : BaseData
    {
        private readonly float _endTime;

        public BoostData(JSONNode data) : base(data)
        {
            Type = (BoostType)data["type"].AsInt;
            Value = data["value"].AsDouble;
            _endTime = UnityEngine.Time.time + data["remaining"].AsFloat;
            FillCore(data);
        }

        public BoostType Type { get; private set; }
        public double Value { get; private set; }

        public double RemainingTime
        {
            get { return Math.Max(_endTime - UnityEngine.Time.time, 0); }
        }

        public BoostType Id
        {
            get { return Type; }
        }

        public double TotalTime { get; private set; }
        public int BoostItemId { get; private set; }

        /// <summary>
        /// The whole length of the boost and the item that started it (0 when none did).
        /// </summary>
        private void FillCore(JSONNode data)
        {
            TotalTime = data["total"] != null ? data["total"].AsDouble : data["remaining"].AsDouble;
            BoostItemId = data["itemId"].AsInt;
        }
    }
}
