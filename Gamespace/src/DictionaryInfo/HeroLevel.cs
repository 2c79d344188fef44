using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A hero level and the total experience it takes to reach it.
    /// </summary>
    public class HeroLevel
    {
        public HeroLevel(JSONNode data)
        {
            Level = data["level"].AsInt;
            Xp = data["xp"].AsInt;
        }

        public int Level { get; private set; }
        public int Xp { get; private set; }
    }
}
