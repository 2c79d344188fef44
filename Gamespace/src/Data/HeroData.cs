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
            FillHero(data);
        }

        public int CityId { get; private set; }
        public int SkillPoints { get; private set; }
        public int SelectedSetId { get; private set; }

        public string Name { get; private set; }
        public int Level { get; private set; }
        public double Xp { get; private set; }
        public int SkinId { get; private set; }
        public int SpellPower { get; private set; }
        public int SetPoints { get; private set; }

        /// <summary>
        /// The hero's name, level and experience, look, energy, saved set points and sets.
        /// </summary>
        private void FillHero(JSONNode data)
        {
            Name = data["name"];
            Level = data["level"].AsInt;
            Xp = data["xp"].AsDouble;
            SkinId = data["skinId"].AsInt;
            SpellPower = data["spellPower"].AsInt;
            SetPoints = data["setPoints"].AsInt;
            foreach (JSONNode set in data["sets"].Children)
            {
                var skills = new Dictionary<HeroSkillsType, int>();
                foreach (JSONNode child in set["skills"].Children)
                {
                    skills[(HeroSkillsType)child["type"].AsInt] = child["level"].AsInt;
                }
                SetSkills[set["id"].AsInt] = skills;
            }
        }

        /// <summary>
        /// The skills each saved set of the hero holds, by set id.
        /// </summary>
        public readonly Dictionary<int, Dictionary<HeroSkillsType, int>> SetSkills = new Dictionary<int, Dictionary<HeroSkillsType, int>>();
    }
}
