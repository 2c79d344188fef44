using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// The bonus a hero skin gives: its kind and value.
    /// </summary>
    public class HeroSkinBonus
    {
        public HeroSkinBonus(JSONNode data)
        {
            SkinId = data["skinId"].AsInt;
            Type = (HeroSkinBonusType)data["type"].AsInt;
            Value = data["value"].AsDouble;
        }

        public int SkinId { get; private set; }
        public HeroSkinBonusType Type { get; private set; }
        public double Value { get; private set; }
    }
}
