using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
    /// <summary>
    /// What any entry of a cost tells: whether it is paid in items or in a resource.
    /// </summary>
    public abstract class PriceBase
    {
        public PriceType Type { get; protected set; }
    }
}
