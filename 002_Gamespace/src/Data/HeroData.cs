using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// The hero of a city: its learnt skills, its unspent skill points and its chosen armour set.
    /// </summary>
    public class HeroData : BaseData
    {
        public readonly Dictionary<HeroSkillsType, int> Skills = new Dictionary<HeroSkillsType, int>();

        public HeroData(JSONNode data) : base(data)
        {
            CityId = data["cityId"].AsInt;
            SkillPoints = data["skillPoints"].AsInt;
            SelectedSetId = data["selectedSetId"].AsInt;
            foreach (JSONNode child in data["skills"].Children)
            {
                Skills[(HeroSkillsType)child["type"].AsInt] = child["level"].AsInt;
            }
        }

        public int CityId { get; private set; }
        public int SkillPoints { get; private set; }
        public int SelectedSetId { get; private set; }
    }
}
