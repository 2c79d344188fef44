using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A level of a research: its bonus, the experience and power it gives, its time and cost.
    /// </summary>
    public class ResearchLevel
    {
        public ResearchLevel(JSONNode data)
        {
            Level = data["level"].AsInt;
            Value = data["value"].AsDouble;
            Xp = data["xp"].AsInt;
            Power = data["power"].AsInt;
            Time = data["time"].AsInt;
            Obtains = new Obtains(data["obtains"] ?? new JSONObject());
            Money = (long)data["money"].AsDouble;
        }

        public int Level { get; private set; }
        public double Value { get; private set; }
        public int Xp { get; private set; }
        public int Power { get; private set; }
        public int Time { get; private set; }
        public Obtains Obtains { get; private set; }

        public long Money { get; private set; }
    }
}
