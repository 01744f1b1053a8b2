// Stand-in for the maker's utility library (Rock.Collections.OrderedHashSet), which no registry serves:
// a set that enumerates its items in the order they were first added.
using System.Collections;
using System.Collections.Generic;

namespace Rock.Collections
{
    public class OrderedHashSet<T> : IReadOnlyCollection<T>
    {
        private readonly HashSet<T> _set = new();
        private readonly List<T> _items = new();

        public int Count => _items.Count;

        /// <summary>Adds item unless it is already there; true when it was added.</summary>
        public bool Add(T item)
        {
            if (!_set.Add(item)) return false;
            _items.Add(item);
            return true;
        }

        public bool Contains(T item) => _set.Contains(item);

        public void Clear()
        {
            _set.Clear();
            _items.Clear();
        }

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
