// Stand-in of the platform (not the platform itself): business components over an in-memory store,
// one per process. Stored records are copies; a component's collections are stored as records of
// their own, tied to the owner's key.
namespace Welririx.Core.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Welririx.Core;

    public partial interface IComponent
    {
        Result Add();
        Result Update();
        Result Delete();
        Result LoadByKey();
        Result LoadByID();
        Result Load();
        Result CopyFrom(IComponent source, bool copyKey);
        bool ProcessCollectionsRecursively { get; set; }
    }

    public partial class Component : IComponent
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal int m_StoreKey;
        internal string m_OwnerTable;
        internal int m_OwnerKey;
        internal string m_OwnerCollection;
        Dictionary<string, ComponentCollection> m_Collections = new Dictionary<string, ComponentCollection>();

        /// <summary>The name of the key property; null keeps the key out of sight.</summary>
        protected virtual string KeyProperty { get { return null; } }

        /// <summary>The record set that the component is stored in.</summary>
        protected internal virtual string Table { get { return GetType().FullName; } }

        public bool ProcessCollectionsRecursively { get; set; }

        public object CurrentUser { get; set; }

        internal int StoreKey
        {
            get
            {
                PropertyInfo p = KeyProperty == null ? null : GetType().GetProperty(KeyProperty);
                return p != null ? Converter.CastToInt(p.GetValue(this, null)) : m_StoreKey;
            }
            set
            {
                m_StoreKey = value;
                PropertyInfo p = KeyProperty == null ? null : GetType().GetProperty(KeyProperty);
                if (p != null) p.SetValue(this, value, null);
            }
        }

        /// <summary>The record key, whatever the key property is called.</summary>
        public int GetStoreKey() { return StoreKey; }

        public void SetStoreKey(int key) { StoreKey = key; }

        /// <summary>A collection of records owned by this component, loaded from the store on first use.</summary>
        protected ComponentCollection GetCollection(string name)
        {
            ComponentCollection coll;
            if (!m_Collections.TryGetValue(name, out coll))
            {
                coll = new ComponentCollection(this, name);
                if (StoreKey > 0)
                {
                    foreach (Component rec in DataStore.All().Where(r => r.m_OwnerTable == Table && r.m_OwnerKey == StoreKey && r.m_OwnerCollection == name))
                        coll.AddLoaded(rec.Clone());
                }
                m_Collections[name] = coll;
            }
            return coll;
        }

        /// <summary>Runs when the owner stores this component as part of one of its collections.</summary>
        protected internal virtual void OnOwnerSaved(Component owner) { }

        /// <summary>Runs before the component is stored; a failure stores nothing.</summary>
        protected virtual Result Validate() { return Result.Success; }

        public virtual Result Add()
        {
            Result result = Validate();
            if (result.HasFailed) return result;
            StoreKey = DataStore.NextKey(Table);
            DataStore.Put(Table, Clone());
            return result + SaveCollections();
        }

        public virtual Result Update()
        {
            if (StoreKey <= 0) return Add();
            Result result = Validate();
            if (result.HasFailed) return result;
            if (!DataStore.Remove(Table, StoreKey)) return Result.NoDataFound;
            DataStore.Put(Table, Clone());
            return result + SaveCollections();
        }

        public virtual Result Delete()
        {
            return DataStore.Remove(Table, StoreKey) ? Result.Success : Result.NoDataFound;
        }

        Result SaveCollections()
        {
            Result result = Result.Success;
            if (!ProcessCollectionsRecursively) return result;
            foreach (ComponentCollection coll in m_Collections.Values)
            {
                foreach (Component removed in coll.Removed)
                    if (removed.StoreKey > 0) removed.Delete();
                coll.Removed.Clear();
                foreach (Component item in coll)
                    result += StoreOwned(coll.Name, item);
            }
            return result;
        }

        /// <summary>Stores a record as one of this stored component's collection.</summary>
        public Result StoreOwned(string collection, Component item)
        {
            item.m_OwnerTable = Table;
            item.m_OwnerKey = StoreKey;
            item.m_OwnerCollection = collection;
            item.OnOwnerSaved(this);
            return item.StoreKey > 0 ? item.Update() : item.Add();
        }

        public virtual Result LoadByKey()
        {
            int key = StoreKey;
            return LoadFirst(r => r.StoreKey == key);
        }

        public virtual Result LoadByID()
        {
            PropertyInfo p = GetType().GetProperty("ID");
            object id = p.GetValue(this, null);
            return LoadFirst(r => Equals(p.GetValue(r, null), id));
        }

        /// <summary>Loads the first stored record that holds every field that was set on this one.</summary>
        public virtual Result Load()
        {
            Component blank = (Component)Activator.CreateInstance(GetType());
            return LoadFirst(r => MatchesSetFields(this, blank, r));
        }

        /// <summary>The stored records of this component's class (or a derived one) that pass the test.</summary>
        public IEnumerable<Component> Find(Func<Component, bool> test)
        {
            return DataStore.Records(Table).Where(r => GetType().IsInstanceOfType(r) && test(r)).ToList();
        }

        protected Result LoadFirst(Func<Component, bool> test)
        {
            Component found = Find(test).FirstOrDefault();
            if (found == null) return Result.NoDataFound;
            CopyIn(found, true);
            return Result.Success;
        }

        /// <summary>Every field that differs between the query and a blank component must hold on the record.</summary>
        public static bool MatchesSetFields(object query, object blank, object record)
        {
            for (Type t = query.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Fields | BindingFlags.DeclaredOnly))
                {
                    if (f.DeclaringType == typeof(Component) || typeof(ComponentCollection).IsAssignableFrom(f.FieldType)
                        || typeof(IDictionary).IsAssignableFrom(f.FieldType) || !f.DeclaringType.IsInstanceOfType(record)) continue;
                    object q = f.GetValue(query), b = f.GetValue(blank), r = f.GetValue(record);
                    if (q is Component)
                    {
                        if (b == null || q.GetType() != b.GetType()) b = Activator.CreateInstance(q.GetType());
                        if (r == null ? !MatchesSetFields(q, b, b) : !MatchesSetFields(q, b, r)) return false;
                    }
                    else if (!Equals(q, b) && !Equals(q, r)) return false;
                }
            }
            return true;
        }

        /// <summary>Copies the fields of the source that this component's class shares with it.</summary>
        internal void CopyIn(Component source, bool withKey)
        {
            for (Type t = GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Fields | BindingFlags.DeclaredOnly))
                {
                    if (!f.DeclaringType.IsInstanceOfType(source) || f.Name.Contains("ProcessCollectionsRecursively") || f.Name.Contains("CurrentUser")) continue;
                    if (f.Name == "m_Collections") { m_Collections = new Dictionary<string, ComponentCollection>(); continue; }
                    if (!withKey && (f.Name == "m_StoreKey" || f.Name.StartsWith("m_Owner"))) continue;
                    object v = f.GetValue(source);
                    if (v is Component) v = ((Component)v).Clone();
                    f.SetValue(this, v);
                }
            }
            if (!withKey)
            {
                PropertyInfo p = KeyProperty == null ? null : GetType().GetProperty(KeyProperty);
                if (p != null && source.GetType().GetProperty(KeyProperty) != null) p.SetValue(this, 0, null);
            }
        }

        internal Component Clone()
        {
            Component copy = (Component)Activator.CreateInstance(GetType());
            copy.CopyIn(this, true);
            return copy;
        }

        public virtual Result CopyFrom(IComponent source, bool copyKey)
        {
            CopyIn((Component)source, copyKey);
            return Result.Success;
        }
    }

    /// <summary>The owned records of a component.</summary>
    public class ComponentCollection : IEnumerable
    {
        readonly List<IComponent> m_Items = new List<IComponent>();
        internal readonly List<Component> Removed = new List<Component>();

        public ComponentCollection() { }

        internal ComponentCollection(Component owner, string name)
        {
            Owner = owner;
            Name = name;
        }

        public Component Owner { get; private set; }
        public string Name { get; private set; }
        public int Count { get { return m_Items.Count; } }
        public IComponent this[int index] { get { return m_Items[index]; } }

        internal void AddLoaded(IComponent item) { m_Items.Add(item); }

        public Result Add(IComponent item)
        {
            m_Items.Add(item);
            return Result.Success;
        }

        public Result Remove(IComponent item)
        {
            if (!m_Items.Remove(item)) return Result.NoDataFound;
            Removed.Add((Component)item);
            return Result.Success;
        }

        public IEnumerator GetEnumerator() { return m_Items.ToList().GetEnumerator(); }
    }

    /// <summary>The in-memory database: one per process.</summary>
    public static class DataStore
    {
        static readonly Dictionary<string, List<Component>> s_Tables = new Dictionary<string, List<Component>>();
        static readonly Dictionary<string, int> s_Keys = new Dictionary<string, int>();

        internal static IEnumerable<Component> Records(string table)
        {
            List<Component> list;
            return s_Tables.TryGetValue(table, out list) ? list.ToList() : new List<Component>();
        }

        internal static IEnumerable<Component> All() { return s_Tables.Values.SelectMany(l => l).ToList(); }

        internal static int NextKey(string table)
        {
            int key;
            s_Keys.TryGetValue(table, out key);
            // Keys start above 1: the platform keeps 1 for "none".
            key = Math.Max(key, 1) + 1;
            s_Keys[table] = key;
            return key;
        }

        internal static void Put(string table, Component record)
        {
            List<Component> list;
            if (!s_Tables.TryGetValue(table, out list)) s_Tables[table] = list = new List<Component>();
            list.Add(record);
        }

        internal static bool Remove(string table, int key)
        {
            List<Component> list;
            return s_Tables.TryGetValue(table, out list) && list.RemoveAll(r => r.StoreKey == key) > 0;
        }

        /// <summary>Copies of the stored records whose class has this full name or derives from it.</summary>
        public static IList<object> List(string className)
        {
            return All().Where(r => IsA(r.GetType(), className)).Select(r => (object)r.Clone()).ToList();
        }

        static bool IsA(Type t, string className)
        {
            for (; t != null; t = t.BaseType) if (t.FullName == className) return true;
            return false;
        }

        /// <summary>Forgets every record (a test's fresh start).</summary>
        public static void Clear()
        {
            s_Tables.Clear();
            s_Keys.Clear();
        }
    }
}
