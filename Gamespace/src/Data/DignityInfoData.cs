using System;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A title (dignity) held in the kingdom, and when the client heard of it.
    /// </summary>
    public class DignityInfoData : BaseData
    {
        public DignityInfoData(JSONNode data, DateTime recieveTime) : base(data)
        {
            Id = data["id"].AsInt;
            RecieveTime = recieveTime;
        }

        public int Id { get; private set; }
        public DateTime RecieveTime { get; private set; }
    }
}
