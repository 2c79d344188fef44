using System.Collections.Generic;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// The pieces of one craft material the user holds, counted by rarity class.
    /// </summary>
    public class MaterialData : BaseData
    {
        public readonly Dictionary<MaterialClassType, int> Classes = new Dictionary<MaterialClassType, int>();

        public MaterialData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            foreach (JSONNode child in data["classes"].Children)
            {
                Classes[(MaterialClassType)child["class"].AsInt] = child["count"].AsInt;
            }
        }

        public int Id { get; private set; }
    }
}
