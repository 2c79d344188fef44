using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// A research from the game dictionary (personal, or the alliance's when it names an alliance
    /// research type): its class in the tree and its levels.
    /// </summary>
    public class Research
    {
        public readonly Dictionary<int, ResearchLevel> Levels = new Dictionary<int, ResearchLevel>();

        public Research(JSONNode data)
        {
            Type = (ResearchType)data["type"].AsInt;
            AllianceResearchType = (AllianceResearchType)data["allianceType"].AsInt;
            Class = (ResearchClass)data["class"].AsInt;
            foreach (JSONNode child in data["levels"].Children)
            {
                var level = new ResearchLevel(child);
                Levels[level.Level] = level;
            }
        }

        public ResearchType Type { get; private set; }
        public AllianceResearchType AllianceResearchType { get; private set; }
        public ResearchClass Class { get; private set; }

        public bool IsAllianceResearch
        {
            get { return AllianceResearchType != AllianceResearchType.None; }
        }

        public int MaxLevel
        {
            get { return Levels.Count; }
        }
    }
}
