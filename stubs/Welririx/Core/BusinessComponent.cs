// Stand-in for the Welririx platform: business components and collections, stored through Store.
namespace Welririx.Core.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Welririx.Common.Utility;
    using Welririx.Core.Data;

    /// <summary>Any business component: loaded by its key, deleted.</summary>
    public interface IComponent
    {
        Result LoadByKey();
        Result Delete();
    }

    /// <summary>The child components of a component, held with it in memory: Add and Remove change the list only, until the parent saves it.</summary>
    public class ComponentCollection : IEnumerable
    {
        readonly List<IComponent> items = new List<IComponent>();
        readonly List<IComponent> removed = new List<IComponent>();

        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public Result Add(IComponent component) { items.Add(component); return Result.Success; }

        public Result Remove(IComponent component)
        {
            if (!items.Remove(component)) return Result.NoDataFound;
            removed.Add(component);
            return Result.Success;
        }

        /// <summary>Stores the changes: removed components that were stored are deleted (one deleted already stays so), new ones (key 0) added with the parent's key.</summary>
        internal Result Save(string parentKeyName, int parentKey)
        {
            foreach (BusinessComponent c in removed.OfType<BusinessComponent>().Where(x => x.KeyValue != 0)) c.Delete();
            removed.Clear();
            Result result = Result.Success;
            foreach (BusinessComponent c in items.OfType<BusinessComponent>().Where(x => x.KeyValue == 0))
            {
                c.GetType().GetProperty(parentKeyName).SetValue(c, parentKey, null);
                result += c.Add();
            }
            return result;
        }
    }
    /// <summary>Any business object of the platform.</summary>
    public abstract class BusinessObject { }

    /// <summary>A record of one table: its simple public properties are its columns.</summary>
    public abstract class BusinessComponent : BusinessObject
    {
        public bool ProcessCollectionsRecursively { get; set; }
        public bool AutoLoad { get; set; }

        /// <summary>The table the component is stored in.</summary>
        protected virtual string Table { get { return GetType().Name; } }

        /// <summary>The column that holds the component's key.</summary>
        protected virtual string KeyName { get { return "Key"; } }

        protected internal int KeyValue
        {
            get { return Converter.CastToInt(GetType().GetProperty(KeyName).GetValue(this, null)); }
            set { GetType().GetProperty(KeyName).SetValue(this, value, null); }
        }

        internal static IEnumerable<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite
                && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(BusinessComponent)
                && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)));
        }

        /// <summary>Fills the component from a stored row.</summary>
        public virtual void Fill(Dictionary<string, object> row)
        {
            foreach (PropertyInfo p in Columns(GetType()))
                p.SetValue(this, Converter.To(p.PropertyType, Store.Get(row, p.Name)), null);
        }

        Dictionary<string, object> Row()
        {
            return Columns(GetType()).ToDictionary(p => p.Name, p => p.GetValue(this, null));
        }

        /// <summary>The stored components of a moniker's class whose column holds the value (every one when column is null).</summary>
        public static List<BusinessComponent> FindAll(string moniker, string column, object value)
        {
            BusinessComponent probe = (BusinessComponent)Welririx.UI.Web.Monikers.Create(moniker);
            return Store.Table(probe.Table).Where(r => column == null || Store.Same(Store.Get(r, column), value)).Select(r =>
            {
                BusinessComponent c = (BusinessComponent)Welririx.UI.Web.Monikers.Create(moniker);
                c.Fill(r);
                return c;
            }).ToList();
        }

        /// <summary>Loads the first row that matches, or answers no data found.</summary>
        public Result LoadWhere(Func<Dictionary<string, object>, bool> match)
        {
            Dictionary<string, object> row = Store.Table(Table).FirstOrDefault(match);
            if (row == null) return Result.NoDataFound;
            Fill(row);
            return Result.Success;
        }

        public virtual Result LoadByKey()
        {
            int key = KeyValue;
            return LoadWhere(r => Store.Same(Store.Get(r, KeyName), key));
        }

        public virtual Result Load() { return LoadByKey(); }

        /// <summary>Adds the component as a new row with the next key (and its collections, see SaveCollections).</summary>
        public virtual Result Add()
        {
            lock (Store.Table(Table))
            {
                KeyValue = NewKey();
                Store.Table(Table).Add(Row());
            }
            return SaveCollections();
        }

        /// <summary>When ProcessCollectionsRecursively, saves the component's ComponentCollection properties with it.</summary>
        Result SaveCollections()
        {
            Result result = Result.Success;
            if (ProcessCollectionsRecursively)
                foreach (PropertyInfo p in GetType().GetProperties().Where(x => x.PropertyType == typeof(ComponentCollection)))
                    result += ((ComponentCollection)p.GetValue(this, null)).Save(KeyName, KeyValue);
            return result;
        }

        protected virtual int NewKey() { return Store.NextKey(Table, KeyName); }

        public virtual Result Update()
        {
            List<Dictionary<string, object>> rows = Store.Table(Table);
            int key = KeyValue;
            int i = rows.FindIndex(r => Store.Same(Store.Get(r, KeyName), key));
            if (i < 0) return Result.NoDataFound;
            rows[i] = Row();
            return SaveCollections();
        }

        public virtual Result Delete()
        {
            int key = KeyValue;
            return Store.Table(Table).RemoveAll(r => Store.Same(Store.Get(r, KeyName), key)) > 0 ? Result.Success : Result.NoDataFound;
        }
    }

    /// <summary>A list of components of one kind, loaded from their table.</summary>
    public class BusinessCollection<T> : BusinessComponent, IEnumerable where T : BusinessComponent, new()
    {
        protected readonly List<T> Items = new List<T>();

        protected override string Table { get { return typeof(T).Name; } }

        public int Count { get { return Items.Count; } }
        public T this[int index] { get { return Items[index]; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        public void Clear() { Items.Clear(); }
        public void Add(T item) { Items.Add(item); }
        public void AddComponent(BusinessComponent item) { Items.Add((T)item); }

        /// <summary>Loads every row that matches; none found is no data found.</summary>
        protected Result LoadAll(Func<Dictionary<string, object>, bool> match)
        {
            Items.Clear();
            foreach (Dictionary<string, object> row in Store.Table(Table).Where(match))
            {
                T item = new T();
                item.Fill(row);
                Items.Add(item);
            }
            return Items.Count > 0 ? Result.Success : Result.NoDataFound;
        }

        public Result CopyFrom(object other)
        {
            foreach (T item in (IEnumerable)other) Items.Add(item);
            return Result.Success;
        }
    }
}
