// InDesign stand-in: the base of every object of the in-memory model. An object keeps what is set
// on it by name; a member no job calls throws NotSupportedException. No layout, no rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace InDesignStandIn
{
    public abstract class Item
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();

        public string Name { get; set; }

        protected virtual object GetValue(string name)
        {
            object v;
            return props.TryGetValue(name, out v) ? v : null;
        }

        protected virtual void Set(string name, object value)
        {
            props[name] = value;
        }

        protected T Get<T>(string name)
        {
            return Cast<T>(GetValue(name));
        }

        internal static T Cast<T>(object v)
        {
            if (v == null) return default(T);
            if (v is T) return (T)v;
            if (typeof(T).IsEnum) return (T)Enum.ToObject(typeof(T), v);
            return (T)Convert.ChangeType(v, typeof(T));
        }

        protected static NotSupportedException NotSupported([CallerMemberName] string member = null)
        {
            return new NotSupportedException(member + " is not part of the InDesign stand-in");
        }
    }

    /// <summary>
    /// A collection: 1-based, index -1 is the last item, a string index finds an item by name.
    /// </summary>
    public abstract class Coll : Item, IEnumerable
    {
        public readonly List<object> Items = new List<object>();

        public int Count
        {
            get { return Items.Count; }
        }

        public dynamic this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name != null)
                {
                    var found = Items.Cast<Item>().FirstOrDefault(i => i.Name == name);
                    if (found == null) throw new ArgumentException("no item named " + name);
                    return found;
                }
                int n = Convert.ToInt32(Index);
                return Items[n < 0 ? Items.Count + n : n - 1];
            }
        }

        public dynamic LastItem()
        {
            return Items[Items.Count - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public T Keep<T>(T item)
        {
            Items.Add(item);
            return item;
        }
    }
}
