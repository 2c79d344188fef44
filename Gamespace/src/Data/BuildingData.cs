/*
 * Holds one building or queue entry read from JSON and counts its remaining time down against
 * Unity's clock. The private Update turns the server's seconds left into an absolute end time, and
 * RemainingTime measures the current time against it.
 */
using System;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A building of a city, or an entry of its build or destroy queue, which also counts down.
    /// </summary>
    public class BuildingData : BaseData, ITimerData
    {
        /// <summary>
        /// This is an absolute end moment on the Time.time scale. For example, remaining 30 read at
        /// Time.time 100 gives 130, so RemainingTime at 110 is 20, and it stays at 0 after 130.
        /// </summary>
        private float _endTime;

        public BuildingData(JSONNode data) : base(data)
        {
            Update(data);
        }

        public string Key { get; private set; }
        public string QueueKey { get; private set; }
        public string DestroyKey { get; private set; }
        public int BuildingId { get; private set; }
        public int PlacementId { get; private set; }
        public int Level { get; private set; }
        public double Time { get; private set; }
        public bool Fired { get; set; }

        public double RemainingTime
        {
            get { return Math.Max(_endTime - UnityEngine.Time.time, 0); }
        }

        public DictionaryInfo.Building Building
        {
            get { return CoreBase.Game.Dictionary.Buildings[BuildingId]; }
        }

        /// <summary>
        /// Copies only the level, time and end time from a newer entry and clears Fired. Keys and
        /// ids are kept as they are.
        /// </summary>
        public void Update(BuildingData other)
        {
            Level = other.Level;
            Time = other.Time;
            _endTime = other._endTime;
            Fired = false;
        }

        private void Update(JSONNode data)
        {
            Key = data["key"];
            QueueKey = data["queueKey"];
            DestroyKey = data["destroyKey"];
            BuildingId = data["buildingId"].AsInt;
            PlacementId = data["placementId"].AsInt;
            Level = data["level"].AsInt;
            Time = data["time"].AsDouble;
            _endTime = UnityEngine.Time.time + data["remaining"].AsFloat;
        }
    }
}
