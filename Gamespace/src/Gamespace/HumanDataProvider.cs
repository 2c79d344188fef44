using Data;

namespace Gamespace
{
    /// <summary>
    /// Whose skill a tree node shows and that one's level in it: the hero, or another skilled person.
    /// </summary>
    public class HumanDataProvider
    {
        public HumanDataProvider(BaseData humanData, int level)
        {
            HumanData = humanData;
            Level = level;
        }

        public BaseData HumanData { get; private set; }

        public int Level { get; private set; }
    }
}
