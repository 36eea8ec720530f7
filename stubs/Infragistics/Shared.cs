// Stand-in for a commercial WinForms control library (namespace Infragistics.Shared), written from the
// program's calls: the object-model base classes and keyed collections the other parts build on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public abstract class SubObjectBase
    {
        public object Tag { get; set; }
    }

    public abstract class KeyedSubObjectBase : SubObjectBase
    {
        public virtual string Key { get; set; }
    }

    public abstract class DisposableObjectCollectionBase : SubObjectBase, ICollection
    {
        protected abstract IList Items { get; }
        public int Count => Items.Count;
        public void CopyTo(Array array, int index) => Items.CopyTo(array, index);
        public object SyncRoot => Items;
        public bool IsSynchronized => false;
        IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>A list of T reachable by index, by key (when T is keyed) and by a typed foreach.</summary>
    public abstract class ObjectCollection<T> : DisposableObjectCollectionBase, IEnumerable<T> where T : class
    {
        protected readonly List<T> List = new List<T>();
        protected override IList Items => List;

        public T this[int index] => List[index];

        public T this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key);
                return List[i];
            }
        }

        public int IndexOf(string key)
        {
            for (int i = 0; i < List.Count; i++)
                if (string.Equals(KeyOf(List[i]), key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public int IndexOf(T item) => List.IndexOf(item);
        public bool Exists(string key) => IndexOf(key) >= 0;
        public bool Contains(T item) => List.Contains(item);
        public T[] All => List.ToArray();

        protected virtual string KeyOf(T item) => (item as KeyedSubObjectBase)?.Key;

        public IEnumerator<T> GetEnumerator() => List.GetEnumerator();
    }
}
