using System.Collections.Generic;

// Replacement for the EZData binding library (not served by any registry): a bindable list of items.
namespace EZData
{
    public class Collection<T>
    {
        private readonly List<T> _items = new List<T>();

        public int Count
        {
            get { return _items.Count; }
        }

        public void Add(T item)
        {
            _items.Add(item);
        }

        public T GetItem(int index)
        {
            return _items[index];
        }
    }
}
