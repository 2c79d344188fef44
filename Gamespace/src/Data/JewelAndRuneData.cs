/*
 * Jewel and rune variants of StoneData differ only in the id key passed to the base constructor
 * and the dictionary table their Stone comes from.
 */
using SimpleJson;

namespace Data {
    public class JewelData : StoneData {
        public JewelData(JSONNode data) : base(data, "jid") { }
        public override DictionaryInfo.Stone Stone {
            get {
                // Resolved on every read, nothing is cached.
                return CoreBase.Game.Dictionary.Jewels[Type];
            }
        }
    }

    public class RuneData : StoneData {
        public RuneData(JSONNode data) : base(data, "rid") { }
        public override DictionaryInfo.Stone Stone {
            get {
                return CoreBase.Game.Dictionary.Runes[Type];
            }
        }
    }
}
