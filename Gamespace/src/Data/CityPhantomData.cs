using SimpleJson;

namespace Data
{
    /// <summary>
    /// The phantom guise a city has taken on.
    /// </summary>
    public class CityPhantomData : BaseData
    {
        public CityPhantomData(JSONNode data) : base(data)
        {
        }
    }
}
