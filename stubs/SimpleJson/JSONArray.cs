/*
 * An index outside the list reads as null, but setting one there throws, as List does.
 */
using System.Collections;
using System.Collections.Generic;

// Replacement for the SimpleJson library (not served by any registry): a JSON array.
namespace SimpleJson
{
    public class JSONArray : JSONNode, IEnumerable<JSONNode>
    {
        private readonly List<JSONNode> _items = new List<JSONNode>();

        public override JSONNode this[int index]
        {
            get { return index >= 0 && index < _items.Count ? _items[index] : null; }
            set { _items[index] = value; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public void Add(JSONNode item)
        {
            _items.Add(item);
        }

        public IEnumerator<JSONNode> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
