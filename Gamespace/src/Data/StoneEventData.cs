/*
 * Holds event payloads as lists: a generic stone list, and a dignity list built from a JSON array
 * whose entries all share one receive time.
 */
using System;
using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    public class StoneEventData<T> where T : StoneData
    {
        public readonly List<T> List = new List<T>();
    }

    public class DignityInfoEventData : BaseData
    {
        public readonly List<DignityInfoData> List = new List<DignityInfoData>();

        public DignityInfoEventData(JSONNode data, DateTime recieveTime) : base(data)
        {
            var array = data.AsArray;
            // When AsArray yields null, List stays empty and no entries are built.
            if (array == null)
            {
                return;
            }

            foreach (JSONNode child in array)
            {
                this.List.Add(new DignityInfoData(child, recieveTime));
            }
        }
    }
}
