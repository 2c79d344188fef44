using System.Collections.Generic;

// Replacement for the SimpleJson library (not served by any registry): a JSON object.
namespace SimpleJson
{
    public class JSONObject : JSONNode
    {
        private readonly Dictionary<string, JSONNode> _fields = new Dictionary<string, JSONNode>();

        public override JSONNode this[string key]
        {
            get { return _fields.TryGetValue(key, out var node) ? node : null; }
            set { _fields[key] = value; }
        }

        public override int Count
        {
            get { return _fields.Count; }
        }
    }
}
