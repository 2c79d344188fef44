using SimpleJson;

namespace Data
{
    /// <summary>
    /// A piece of game state built from the server's JSON.
    /// </summary>
    public abstract class BaseData
    {
        protected BaseData(JSONNode data)
        {
        }
    }
}
