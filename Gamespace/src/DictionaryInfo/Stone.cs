using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A kind of jewel or rune from the game dictionary and the bonus it gives.
    /// </summary>
    public class Stone
    {
        public Stone(JSONNode data)
        {
            Type = data["type"].AsInt;
            Value = data["value"].AsDouble;
        }

        public int Type { get; private set; }
        public double Value { get; private set; }
    }
}
