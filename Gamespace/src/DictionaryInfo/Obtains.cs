using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// How a level is obtained: its cost in resources and items (Virtual).
    /// </summary>
    public class Obtains
    {
        public Obtains(JSONNode data)
        {
            Virtual = new Condition(data["virtual"]);
        }

        public Condition Virtual { get; private set; }
    }
}
