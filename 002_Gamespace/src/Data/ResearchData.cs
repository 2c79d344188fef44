using SimpleJson;

namespace Data
{
    /// <summary>
    /// A research under way, kept in the user's research queue under its queue key.
    /// </summary>
    public class ResearchData : BaseData
    {
        public ResearchData(JSONNode data) : base(data)
        {
            QueueKey = data["queueKey"];
        }

        public string QueueKey { get; private set; }
    }
}
