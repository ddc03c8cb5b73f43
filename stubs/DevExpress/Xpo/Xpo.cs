// Stand-in for DevExpress XPO (eXpress Persistent Objects), the ORM under XAF.
// Here: persistent classes keyed by their Key member, loaded into and saved from one System.Data.DataSet
// per data store (XmlDataSetStore), which is written as XML to the file the connection string names.
// Sessions keep one object per key, give auto-generated keys on commit and store references by the
// referenced object's key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; set; }
    }

    /// <summary>Maps a class to a table name or a member to a column name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    /// <summary>
    /// Only classes take this attribute in the stub. XPO also accepts it on members to keep them
    /// out of the database, whereas here every public read-write member of a supported type becomes
    /// a column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NonPersistentAttribute : Attribute { }

    /// <summary>
    /// Nothing in the stub reads this attribute, so it changes nothing. XPO leaves out the
    /// foreign-key constraint for such a reference.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NoForeignKeyAttribute : Attribute { }

    /// <summary>
    /// Nothing in the stub reads this attribute, so no index is made. XPO creates a database index
    /// on the member's column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute { }

    /// <summary>The referenced object belongs to its owner: deleting the owner deletes it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        /// <summary>
        /// Nothing in the stub reads the size, so strings are stored at any length. XPO sizes the
        /// column by it, with 100 characters when the attribute is absent.
        /// </summary>
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    /// <summary>Base of every persistent class: knows its session and reports its changes.</summary>
    public abstract class PersistentBase : INotifyPropertyChanged
    {
        protected PersistentBase(Session session)
        {
            Session = session;
            if (session != null && !session.IsObjectsLoading) session.RegisterNew(this);
        }

        public Session Session { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Called once for an object made in code (not for one loaded from the store).</summary>
        public virtual void AfterConstruction() { }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            OnChanged(propertyName);
            return true;
        }

        protected void OnChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>No Oid, no optimistic locking, rows deleted physically.</summary>
    public abstract class XPLiteObject : PersistentBase
    {
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>Column layout of one persistent class, read from its attributes.</summary>
    public sealed class XPClassInfo
    {
        static readonly Dictionary<Type, XPClassInfo> cache = new Dictionary<Type, XPClassInfo>();

        public Type ClassType { get; private set; }
        public string TableName { get; private set; }
        public XPMemberInfo KeyProperty { get; private set; }
        public bool AutoGenerateKey { get; private set; }
        public IList<XPMemberInfo> PersistentProperties { get; private set; }

        public static bool IsPersistentType(Type type) =>
            type != null && typeof(PersistentBase).IsAssignableFrom(type) && !type.IsAbstract && !type.IsDefined(typeof(NonPersistentAttribute), true);

        public static XPClassInfo Get(Type type)
        {
            lock (cache)
            {
                if (cache.TryGetValue(type, out var ci)) return ci;
                if (!IsPersistentType(type)) throw new InvalidOperationException(type.FullName + " is not a persistent class.");
                ci = new XPClassInfo { ClassType = type };
                ci.TableName = type.GetCustomAttribute<PersistentAttribute>(false)?.MapTo ?? type.Name;
                var members = new List<XPMemberInfo>();
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.DeclaringType.Namespace == typeof(PersistentBase).Namespace) continue;
                    if (!p.CanRead || p.GetSetMethod() == null || p.GetIndexParameters().Length > 0) continue;
                    var m = new XPMemberInfo(p);
                    if (m.ColumnType == null) continue;
                    members.Add(m);
                    var key = p.GetCustomAttribute<KeyAttribute>(true);
                    if (key != null) { ci.KeyProperty = m; ci.AutoGenerateKey = key.AutoGenerate; }
                }
                if (ci.KeyProperty == null) throw new InvalidOperationException(type.FullName + " has no Key member.");
                ci.PersistentProperties = members;
                cache[type] = ci;
                return ci;
            }
        }
    }

    public sealed class XPMemberInfo
    {
        internal XPMemberInfo(PropertyInfo p)
        {
            Property = p;
            Name = p.Name;
            ColumnName = p.GetCustomAttribute<PersistentAttribute>(true)?.MapTo ?? p.Name;
            IsAggregated = p.IsDefined(typeof(AggregatedAttribute), true);
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (XPClassInfo.IsPersistentType(t)) { ReferenceType = t; ColumnType = typeof(object); }
            else if (t.IsEnum) ColumnType = typeof(int);
            else if (t == typeof(string) || t == typeof(byte[]) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(decimal) || (t.IsPrimitive && t != typeof(IntPtr))) ColumnType = t;
        }
        public PropertyInfo Property { get; }
        public string Name { get; }
        public string ColumnName { get; }
        public Type ColumnType { get; }
        /// <summary>Set for a reference to another persistent class; the column holds that object's key.</summary>
        public Type ReferenceType { get; }
        public bool IsAggregated { get; }
        public object GetValue(object obj) => Property.GetValue(obj, null);
        public void SetValue(object obj, object value) => Property.SetValue(obj, value, null);
        internal Type StoredType => ReferenceType != null ? XPClassInfo.Get(ReferenceType).KeyProperty.StoredType : ColumnType;
    }

    /// <summary>
    /// One DataSet holding one DataTable per persistent class (table name = the class's Persistent name
    /// or class name, one column per persistent member, references as the referenced key, byte[] as
    /// base64). Written with its schema (DataSet.WriteXml, XmlWriteMode.WriteSchema) to the file named
    /// by "XmlDataSet=path" in the connection string; without a file it lives in memory only.
    /// </summary>
    public sealed class XmlDataSetStore
    {
        public DataSet Data { get; } = new DataSet("JalmeFenData");
        public string FilePath { get; }

        XmlDataSetStore(string path)
        {
            FilePath = path;
            if (path != null && File.Exists(path)) Data.ReadXml(path, XmlReadMode.ReadSchema);
        }

        /// <summary>A store for a connection string such as "XmlDataSet=data/JalmeFen.xml" (relative to the program's folder), read from that file when it exists.</summary>
        public static XmlDataSetStore ForConnectionString(string connectionString)
        {
            string path = null;
            foreach (var part in (connectionString ?? "").Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("XmlDataSet", StringComparison.OrdinalIgnoreCase))
                    path = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, part.Substring(i + 1).Trim()));
            }
            return new XmlDataSetStore(path);
        }

        internal DataTable GetTable(XPClassInfo ci)
        {
            var table = Data.Tables[ci.TableName];
            if (table == null) table = Data.Tables.Add(ci.TableName);
            foreach (var m in ci.PersistentProperties)
                if (!table.Columns.Contains(m.ColumnName)) table.Columns.Add(m.ColumnName, m.StoredType);
            return table;
        }

        public void Save()
        {
            if (FilePath == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            Data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }
    }

    /// <summary>A unit of work over a store: one object per key, changes written on CommitChanges.</summary>
    public class Session
    {
        readonly Dictionary<Type, Dictionary<object, object>> identityMap = new Dictionary<Type, Dictionary<object, object>>();
        readonly Dictionary<object, DataRow> rows = new Dictionary<object, DataRow>();
        readonly List<object> newObjects = new List<object>();
        readonly List<object> deletedObjects = new List<object>();

        public Session(XmlDataSetStore store) { DataStore = store; }
        public XmlDataSetStore DataStore { get; }
        public bool IsObjectsLoading { get; private set; }

        internal void RegisterNew(object obj) { if (!newObjects.Contains(obj)) newObjects.Add(obj); }

        public bool IsNewObject(object obj) => newObjects.Contains(obj);
        public bool IsObjectToDelete(object obj) => deletedObjects.Contains(obj);

        Dictionary<object, object> MapOf(Type t)
        {
            if (!identityMap.TryGetValue(t, out var map)) identityMap[t] = map = new Dictionary<object, object>();
            return map;
        }

        public object GetKeyValue(object obj) => XPClassInfo.Get(obj.GetType()).KeyProperty.GetValue(obj);

        /// <summary>Committed objects of a class (those deleted in this session left out).</summary>
        public IList<object> GetObjects(Type type)
        {
            var ci = XPClassInfo.Get(type);
            var table = DataStore.GetTable(ci);
            var result = new List<object>();
            foreach (DataRow row in table.Rows)
            {
                var obj = Load(ci, row);
                if (!deletedObjects.Contains(obj)) result.Add(obj);
            }
            return result;
        }

        public object GetObjectByKey(Type type, object key)
        {
            if (key == null || key == DBNull.Value) return null;
            var ci = XPClassInfo.Get(type);
            key = ConvertTo(key, ci.KeyProperty.StoredType);
            if (MapOf(type).TryGetValue(key, out var obj)) return obj;
            var found = newObjects.FirstOrDefault(o => o.GetType() == type && Equals(ci.KeyProperty.GetValue(o), key));
            if (found != null) return found;
            var keyColumn = ci.KeyProperty.ColumnName;
            foreach (DataRow row in DataStore.GetTable(ci).Rows)
                if (Equals(row[keyColumn], key)) return Load(ci, row);
            return null;
        }

        object Load(XPClassInfo ci, DataRow row)
        {
            var key = row[ci.KeyProperty.ColumnName];
            var map = MapOf(ci.ClassType);
            if (map.TryGetValue(key, out var existing)) return existing;
            bool wasLoading = IsObjectsLoading;
            IsObjectsLoading = true;
            try
            {
                var obj = Activator.CreateInstance(ci.ClassType, this);
                map[key] = obj;
                rows[obj] = row;
                Fill(ci, obj, row);
                return obj;
            }
            finally { IsObjectsLoading = wasLoading; }
        }

        void Fill(XPClassInfo ci, object obj, DataRow row)
        {
            bool wasLoading = IsObjectsLoading;
            IsObjectsLoading = true;
            try
            {
                foreach (var m in ci.PersistentProperties)
                {
                    var value = row[m.ColumnName];
                    if (m.ReferenceType != null) m.SetValue(obj, GetObjectByKey(m.ReferenceType, value));
                    else m.SetValue(obj, FromColumn(m, value));
                }
            }
            finally { IsObjectsLoading = wasLoading; }
        }

        static object FromColumn(XPMemberInfo m, object value)
        {
            var t = m.Property.PropertyType;
            if (value == DBNull.Value || value == null) return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            var u = Nullable.GetUnderlyingType(t) ?? t;
            return u.IsEnum ? Enum.ToObject(u, value) : ConvertTo(value, u);
        }

        object ToColumn(XPMemberInfo m, object obj)
        {
            var value = m.GetValue(obj);
            if (value == null) return DBNull.Value;
            if (m.ReferenceType != null) return GetKeyValue(value) ?? (object)DBNull.Value;
            if (value.GetType().IsEnum) return Convert.ToInt32(value);
            return value;
        }

        static object ConvertTo(object value, Type t) => value == null || t.IsInstanceOfType(value) ? value : t == typeof(Guid) ? new Guid(value.ToString()) : Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>New objects and loaded objects whose values differ from their stored row.</summary>
        public IList<object> GetObjectsToSave()
        {
            var result = newObjects.Where(o => !deletedObjects.Contains(o)).ToList();
            foreach (var pair in rows)
                if (!deletedObjects.Contains(pair.Key) && pair.Value.RowState != DataRowState.Detached && IsChanged(pair.Key, pair.Value)) result.Add(pair.Key);
            return result;
        }

        bool IsChanged(object obj, DataRow row)
        {
            foreach (var m in XPClassInfo.Get(obj.GetType()).PersistentProperties)
                if (!Equals(ToColumn(m, obj), row[m.ColumnName])) return true;
            return false;
        }

        /// <summary>Marks the object (and the objects it aggregates) for deletion at commit.</summary>
        public void Delete(object obj)
        {
            if (obj == null || deletedObjects.Contains(obj)) return;
            deletedObjects.Add(obj);
            foreach (var m in XPClassInfo.Get(obj.GetType()).PersistentProperties)
                if (m.IsAggregated && m.ReferenceType != null) Delete(m.GetValue(obj));
        }

        /// <summary>Gives keys to new objects, writes changed rows, removes deleted ones and saves the store's file.</summary>
        public virtual void CommitChanges()
        {
            var toSave = GetObjectsToSave();
            foreach (var obj in toSave)
            {
                var ci = XPClassInfo.Get(obj.GetType());
                var key = ci.KeyProperty.GetValue(obj);
                var table = DataStore.GetTable(ci);
                if (ci.AutoGenerateKey && ci.KeyProperty.ColumnType == typeof(int) && Equals(key, 0))
                {
                    // An integer key becomes one more than the largest key among the stored rows
                    // and the other objects being saved. XPO instead lets the database's identity
                    // column give the value.
                    int max = 0;
                    foreach (DataRow r in table.Rows) if (r[ci.KeyProperty.ColumnName] is int i && i > max) max = i;
                    foreach (var o in toSave) if (o != obj && o.GetType() == obj.GetType() && ci.KeyProperty.GetValue(o) is int j && j > max) max = j;
                    ci.KeyProperty.SetValue(obj, max + 1);
                }
                else if (ci.AutoGenerateKey && ci.KeyProperty.ColumnType == typeof(Guid) && Equals(key, Guid.Empty))
                    ci.KeyProperty.SetValue(obj, Guid.NewGuid());
                key = ci.KeyProperty.GetValue(obj);
                if (key == null || (key is string s && s.Length == 0))
                    throw new InvalidOperationException(ci.TableName + ": the key '" + ci.KeyProperty.Name + "' must have a value.");
                foreach (DataRow r in table.Rows)
                    if (Equals(r[ci.KeyProperty.ColumnName], key) && (!rows.TryGetValue(obj, out var own) || own != r))
                        throw new InvalidOperationException(ci.TableName + ": a record with the key '" + key + "' already exists.");
            }
            foreach (var obj in toSave)
            {
                var ci = XPClassInfo.Get(obj.GetType());
                var table = DataStore.GetTable(ci);
                if (!rows.TryGetValue(obj, out var row)) { row = table.NewRow(); table.Rows.Add(row); rows[obj] = row; }
                foreach (var m in ci.PersistentProperties) row[m.ColumnName] = ToColumn(m, obj);
            }
            // Rows of deleted objects are removed physically for every class here. XPO's deferred
            // deletion, on by default for classes such as BaseObject, instead marks the row with a
            // GCRecord value and keeps it.
            foreach (var obj in deletedObjects)
                if (rows.TryGetValue(obj, out var row)) { if (row.RowState != DataRowState.Detached) row.Table.Rows.Remove(row); rows.Remove(obj); }
            DataStore.Data.AcceptChanges();
            DataStore.Save();
            newObjects.Clear();
            deletedObjects.Clear();
            RebuildIdentityMap();
        }

        void RebuildIdentityMap()
        {
            identityMap.Clear();
            foreach (var obj in rows.Keys) MapOf(obj.GetType())[GetKeyValue(obj)] = obj;
        }

        /// <summary>Drops new objects and deletions and puts the stored values back into changed objects.</summary>
        public virtual void RollbackTransaction()
        {
            newObjects.Clear();
            deletedObjects.Clear();
            foreach (var pair in rows.ToList())
                if (pair.Value.RowState == DataRowState.Detached) rows.Remove(pair.Key);
                else if (IsChanged(pair.Key, pair.Value)) Fill(XPClassInfo.Get(pair.Key.GetType()), pair.Key, pair.Value);
            RebuildIdentityMap();
        }
    }
}
