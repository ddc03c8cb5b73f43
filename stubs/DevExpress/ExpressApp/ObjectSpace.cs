// Stand-in for XAF's object space (DevExpress.ExpressApp.IObjectSpace over XPO).
// Here: creates, finds (with criteria), lists, deletes and commits business objects through one XPO
// session over the application's XML data store; RuleRequiredField is checked on commit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public interface IObjectSpace : IDisposable
    {
        T CreateObject<T>();
        object CreateObject(Type type);
        IList<T> GetObjects<T>();
        IList GetObjects(Type type);
        T FindObject<T>(CriteriaOperator criteria, bool inTransaction = false);
        object FindObject(Type type, CriteriaOperator criteria, bool inTransaction = false);
        T GetObject<T>(T obj);
        object GetObject(object obj);
        bool IsNewObject(object obj);
        void Delete(object obj);
        void CommitChanges();
        void Rollback();
    }

    public partial class XPObjectSpace : IObjectSpace
    {
        public XPObjectSpace(Session session) { Session = session; }

        public Session Session { get; }

        static bool IsPersistent(Type t) => XPClassInfo.IsPersistentType(t);

        public T CreateObject<T>() => (T)CreateObject(typeof(T));

        /// <summary>A persistent object is made in this space's session and gets AfterConstruction; any other class is made plainly.</summary>
        public object CreateObject(Type type)
        {
            if (!IsPersistent(type)) return Activator.CreateInstance(type);
            var obj = (PersistentBase)Activator.CreateInstance(type, Session);
            obj.AfterConstruction();
            return obj;
        }

        public IList<T> GetObjects<T>() => GetObjects(typeof(T)).Cast<T>().ToList();

        public IList GetObjects(Type type) => Session.GetObjects(type).ToList();

        public T FindObject<T>(CriteriaOperator criteria, bool inTransaction = false) => (T)FindObject(typeof(T), criteria, inTransaction);

        /// <summary>The first stored object that fits; with inTransaction the space's new, unsaved objects count too.</summary>
        public object FindObject(Type type, CriteriaOperator criteria, bool inTransaction = false)
        {
            if (inTransaction)
            {
                var fresh = Session.GetObjectsToSave().FirstOrDefault(o => type.IsInstanceOfType(o) && Session.IsNewObject(o) && CriteriaOperator.Fit(criteria, o));
                if (fresh != null) return fresh;
            }
            foreach (var o in Session.GetObjects(type))
                if (!(inTransaction && Session.IsObjectToDelete(o)) && CriteriaOperator.Fit(criteria, o)) return o;
            return null;
        }

        public T GetObject<T>(T obj) => (T)GetObject((object)obj);

        /// <summary>The same object in this space: a persistent object of another space is fetched by key; anything else (e.g. a user name) comes back as it is.</summary>
        public object GetObject(object obj)
        {
            if (!(obj is PersistentBase p) || p.Session == Session) return obj;
            return Session.GetObjectByKey(obj.GetType(), p.Session.GetKeyValue(obj));
        }

        public bool IsNewObject(object obj) => Session.IsNewObject(obj);

        public void Delete(object obj)
        {
            if (obj is IEnumerable list && !(obj is string)) { foreach (var o in list.Cast<object>().ToList()) Delete(o); return; }
            if (obj is PersistentBase) Session.Delete(obj);
        }

        /// <summary>Checks RuleRequiredField on the objects to save (ValidationException when broken), then writes them.</summary>
        public virtual void CommitChanges()
        {
            Validator.Validate(Session.GetObjectsToSave());
            Session.CommitChanges();
        }

        /// <summary>Drops unsaved changes and reloads objects changed by other spaces.</summary>
        public void Rollback() => Session.RollbackTransaction();

        public void Dispose() { }
    }
}
