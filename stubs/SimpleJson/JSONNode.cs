// Replacement for the SimpleJson library (not served by any registry): a node of a parsed JSON tree.
// A key or index that is not there reads as null.
namespace SimpleJson
{
    public abstract class JSONNode
    {
        public virtual JSONNode this[string key]
        {
            get { return null; }
            set { }
        }

        public virtual JSONNode this[int index]
        {
            get { return null; }
            set { }
        }

        public virtual string Value
        {
            get { return null; }
        }

        public virtual int Count
        {
            get { return 0; }
        }

        public JSONArray AsArray
        {
            get { return this as JSONArray; }
        }

        public static implicit operator string(JSONNode node)
        {
            return node == null ? null : node.Value;
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
