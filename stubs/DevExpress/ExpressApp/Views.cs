// Stand-in for XAF's views and frames (DevExpress.ExpressApp.View, ListView, DetailView, Frame, Window,
// DevExpress.ExpressApp.Editors.ViewItem). Here: a list view lists the records of a class through its
// collection source (criteria applied), a detail view holds one object and its items; both tell which
// members they show. A frame holds a view and its own controller instances and activates those that fit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp
{
    public abstract partial class View
    {
        object currentObject;

        protected View(IObjectSpace objectSpace, string id) { ObjectSpace = objectSpace; Id = id; }

        public string Id { get; }
        public string Caption { get; set; }
        public IObjectSpace ObjectSpace { get; }
        public event EventHandler SelectionChanged;

        public virtual object CurrentObject
        {
            get => currentObject;
            set { if (currentObject == value) return; currentObject = value; SelectionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public virtual IList SelectedObjects => currentObject == null ? new object[0] : new[] { currentObject };

        protected void OnSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public abstract partial class ObjectView : View
    {
        protected ObjectView(IObjectSpace objectSpace, Type objectType, string id) : base(objectSpace, id)
        {
            ObjectType = objectType;
            Caption = CaptionHelper.GetClassCaption(objectType);
        }

        public Type ObjectType { get; }

        /// <summary>Readable public properties of the class, in declaration order, without the persistence base's own members.</summary>
        public static IList<PropertyInfo> GetMembers(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.DeclaringType.Namespace != typeof(Xpo.PersistentBase).Namespace
                    && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType)))
                .OrderBy(p => Depth(p.DeclaringType)).ToList();

        static int Depth(Type t) { int d = 0; while (t != null) { d++; t = t.BaseType; } return d; }

        /// <summary>True for a computed member (no setter) or an auto-generated key.</summary>
        public static bool IsReadOnly(PropertyInfo p) =>
            p.GetSetMethod() == null || (p.GetCustomAttribute<Xpo.KeyAttribute>(true)?.AutoGenerate ?? false);

        /// <summary>The members this view shows.</summary>
        public abstract IList<PropertyInfo> VisibleMembers { get; }
    }

    public abstract partial class CompositeView : ObjectView
    {
        protected CompositeView(IObjectSpace objectSpace, Type objectType, string id) : base(objectSpace, objectType, id) { }

        /// <summary>Extra items (e.g. a dashboard viewer) that modules add when the view is created.</summary>
        public List<ViewItem> Items { get; } = new List<ViewItem>();
        public ViewItem FindItem(string id) => Items.FirstOrDefault(i => i.Id == id);
    }

    public partial class DetailView : CompositeView
    {
        public DetailView(IObjectSpace objectSpace, object obj)
            : base(objectSpace, obj.GetType(), obj.GetType().Name + "_DetailView") { CurrentObject = obj; }

        public override IList<PropertyInfo> VisibleMembers =>
            GetMembers(ObjectType).Where(p => p.GetCustomAttribute<VisibleInDetailViewAttribute>(true)?.Visible ?? true).ToList();
    }

    public partial class ListView : ObjectView
    {
        IList selected = new object[0];

        public ListView(IObjectSpace objectSpace, Type objectType)
            : base(objectSpace, objectType, objectType.Name + "_ListView") { CollectionSource = new CollectionSource(objectSpace, objectType); }

        public CollectionSource CollectionSource { get; }

        public override IList<PropertyInfo> VisibleMembers =>
            GetMembers(ObjectType).Where(p => (p.GetCustomAttribute<VisibleInListViewAttribute>(true)?.Visible ?? true)
                && p.GetCustomAttribute<ExpandObjectMembersAttribute>(true) == null).ToList();

        public override IList SelectedObjects => selected;

        /// <summary>Sets the selected rows (the first becomes the current object).</summary>
        public void SetSelection(IList objects)
        {
            selected = objects ?? new object[0];
            base.CurrentObject = selected.Count > 0 ? selected[0] : null;
            OnSelectionChanged();
        }
    }

    public partial class CollectionSource
    {
        public CollectionSource(IObjectSpace objectSpace, Type objectType) { ObjectSpace = objectSpace; ObjectTypeInfo = objectType; }
        public IObjectSpace ObjectSpace { get; }
        public Type ObjectTypeInfo { get; }
        /// <summary>Every criteria here must hold for a listed object.</summary>
        public Dictionary<string, CriteriaOperator> Criteria { get; } = new Dictionary<string, CriteriaOperator>();
        /// <summary>The stored objects that fit all criteria (read anew on each call).</summary>
        public IList List => ObjectSpace.GetObjects(ObjectTypeInfo).Cast<object>().Where(o => Criteria.Values.All(c => CriteriaOperator.Fit(c, o))).ToList();
    }

    public partial class Frame : IDisposable
    {
        public Frame(XafApplication application)
        {
            foreach (var t in application.ControllerTypes)
            {
                var c = (Controller)Activator.CreateInstance(t);
                c.SetFrame(application, this);
                Controllers.Add(c);
            }
        }

        public View View { get; private set; }
        public List<Controller> Controllers { get; } = new List<Controller>();

        public T GetController<T>() where T : Controller => Controllers.OfType<T>().FirstOrDefault();

        /// <summary>Deactivates the controllers of the old view, then activates those that fit the new one.</summary>
        public void SetView(View view)
        {
            foreach (var c in Controllers) c.Deactivate();
            View = view;
            foreach (var c in Controllers) c.SetViewAndActivate(view);
        }

        /// <summary>Actions of the active controllers.</summary>
        public IList<ActionBase> ActiveActions => Controllers.Where(c => c.Active).SelectMany(c => c.Actions).ToList();

        public virtual void Dispose() { SetView(null); foreach (var c in Controllers) c.Dispose(); }
    }

    public partial class Window : Frame
    {
        public Window(XafApplication application, bool isMain) : base(application) { IsMain = isMain; }
        public bool IsMain { get; }
    }
}

namespace DevExpress.ExpressApp.Editors
{
    /// <summary>An item of a detail view that owns a control, made when the view is shown.</summary>
    public abstract partial class ViewItem
    {
        protected ViewItem(string id) { Id = id; }
        public string Id { get; }
        public object Control { get; private set; }
        public event EventHandler ControlCreated;

        public void CreateControl()
        {
            Control = CreateControlCore();
            ControlCreated?.Invoke(this, EventArgs.Empty);
        }

        protected abstract object CreateControlCore();
    }
}
