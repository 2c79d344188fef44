using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// The alliance city as the dictionary describes it: what founding one costs.
    /// </summary>
    public class AllianceCityInfo
    {
        public AllianceCityInfo(JSONNode data)
        {
            Obtains = new Obtains(data["obtains"] ?? JSON.Parse("{\"virtual\": {}}"));
        }

        public Obtains Obtains { get; private set; }
    }
}
