// Stand-in for the host's X++ collection classes (List, Map, Set and their enumerators). Not the host itself.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class List : XppObjectBase
    {
        readonly List<object> items = new();
        public List(Types type) { }
        public void addEnd(object value) => items.Add(value);
        public int elements() => items.Count;
        public ListEnumerator getEnumerator() => new ListEnumerator(items);
        public IReadOnlyList<object> Items => items;
    }

    public class ListEnumerator : XppObjectBase
    {
        readonly IList<object> items; int index = -1;
        public ListEnumerator(IList<object> items) { this.items = items; }
        public bool Movenext() => ++index < items.Count;
        public bool moveNext() => Movenext();
        public object Current() => index >= 0 && index < items.Count ? items[index] : null;
        public object current() => Current();
        public void reset() => index = -1;
    }

    public class Map : XppObjectBase
    {
        readonly Dictionary<object, object> items = new(new KeyComparer());
        public Map(Types keyType, Types valueType) { }
        /// <summary>
        /// Always returns true here, even when the key was already present and its value is
        /// replaced. The X++ Map returns false in that case.
        /// </summary>
        public bool insert(object key, object value) { items[key] = value; return true; }
        /// <summary>
        /// A missing key gives null in this stub, unlike the X++ Map, which throws.
        /// </summary>
        public object lookup(object key) => items.TryGetValue(key, out var v) ? v : null;
        public bool exists(object key) => items.ContainsKey(key);
        public bool remove(object key) => items.Remove(key);
        public int elements() => items.Count;
    }

    public class Set : XppObjectBase
    {
        readonly List<object> items = new();
        public Set(Types type) { }
        public bool add(object value) { if (@in(value)) return false; items.Add(value); return true; }
        public bool In(object value) => @in(value);
        public bool @in(object value) => items.Any(i => EqualHelper.Equal(i, value));
        public bool remove(object value) => items.RemoveAll(i => EqualHelper.Equal(i, value)) > 0;
        public int elements() => items.Count;
        public SetEnumerator getEnumerator() => new SetEnumerator(items);
    }

    public class SetEnumerator : ListEnumerator
    {
        public SetEnumerator(IList<object> items) : base(items) { }
    }

    sealed class KeyComparer : IEqualityComparer<object>
    {
        public new bool Equals(object a, object b) => EqualHelper.Equal(a, b);
        public int GetHashCode(object o) => o is string s ? s.ToLowerInvariant().GetHashCode() : o is object[] c ? c.Length : o?.GetHashCode() ?? 0;
    }
}
