using SimpleJson;

namespace Data
{
    /// <summary>
    /// A stone (jewel or rune) the user owns: its kind is read from the key its subclass names.
    /// </summary>
    public abstract class StoneData : BaseData
    {
        protected StoneData(JSONNode data, string typeKey) : base(data)
        {
            Type = data[typeKey].AsInt;
        }

        public int Type { get; private set; }

        public abstract DictionaryInfo.Stone Stone { get; }
    }
}
