using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// Several lists or objects sent as one: each keeps its place and is read back by place or by
    /// type (Items), and the server may also hand some under a name (KeyedItems).
    /// </summary>
    [DataContract]
    public class ListContainer
    {
        private List<object> _Items = new List<object>();
        private Dictionary<string, object> _KeyedItems = new Dictionary<string, object>();

        [DataMember]
        public List<object> Items
        {
            get { return _Items; }
            set { _Items = value ?? new List<object>(); }
        }

        [DataMember]
        public Dictionary<string, object> KeyedItems
        {
            get { return _KeyedItems; }
            set { _KeyedItems = value ?? new Dictionary<string, object>(); }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// An entry as the screens take it: as the list they bind to, or cast to its type.
        /// </summary>
        public dynamic this[int vIndex]
        {
            get { return Items[vIndex]; }
            set { Items[vIndex] = value; }
        }

        /// <summary>The entry at vIndex, for callers that take it by position.</summary>
        public object ElementAt(int vIndex)
        {
            return Items[vIndex];
        }

        /// <summary>The entries themselves, for callers that take the container as a list.</summary>
        public static explicit operator List<object>(ListContainer vContainer)
        {
            return vContainer.Items;
        }

        public void Add(object vItem)
        {
            Items.Add(vItem);
        }

        /// <summary>Adds each item in turn, nulls included, so that places keep their meaning.</summary>
        public void AddCollection(params object[] vItems)
        {
            Items.AddRange(vItems);
        }

        /// <summary>
        /// The item at vIndex when it is a T; otherwise the first item that is a T, so that a caller
        /// may also pick a payload apart by type. The default of T when there is none.
        /// </summary>
        public T GetSourceOfType<T>(int vIndex = 0)
        {
            if (vIndex >= 0 && vIndex < Items.Count && Items[vIndex] is T)
                return (T)Items[vIndex];
            foreach (object item in Items)
                if (item is T)
                    return (T)item;
            return default(T);
        }

        /// <summary>The item the server handed under vKey as T; the default of T when missing or of another type.</summary>
        public T GetSourceOfKey<T>(string vKey)
        {
            object item;
            if (vKey != null && KeyedItems.TryGetValue(vKey, out item) && item is T)
                return (T)item;
            return default(T);
        }

        /// <summary>The item the server handed under vKey; null when missing (dynamic, as the indexer: screens bind it straight to ItemsSource).</summary>
        public dynamic GetSourceOfKey(string vKey)
        {
            return GetSourceOfKey<object>(vKey);
        }
    }
}
