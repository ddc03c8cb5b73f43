// Stand-in for XAF's application and module host (DevExpress.ExpressApp.XafApplication, ModuleBase,
// SecuritySystem, user model-difference stores, DevExpress.ExpressApp.Updating/.Core/.Security).
// Here: an application loads its modules and their RequiredModuleTypes (recursively, each once), runs
// their Setup, collects the business classes they export and the controllers in their assemblies,
// signs a user in by name (any name), gives object spaces over the XML data store named by
// ConnectionString, lists navigation groups, makes list/detail views and frames, and keeps the user's
// model differences in the store a module hands in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public partial class XafApplication : IDisposable
    {
        XmlDataSetStore dataStore;

        public string ApplicationName { get; set; }
        /// <summary>"XmlDataSet=path" names the XML file that keeps the records; none keeps them in memory.</summary>
        public string ConnectionString { get; set; }
        /// <summary>The modules; after Setup also every module they require, required ones first.</summary>
        public List<ModuleBase> Modules { get; } = new List<ModuleBase>();
        /// <summary>Business classes exported by the modules.</summary>
        public List<Type> BusinessTypes { get; } = new List<Type>();
        /// <summary>Controller classes found in the modules' assemblies (and declared by stand-in modules).</summary>
        public List<Type> ControllerTypes { get; } = new List<Type>();
        public bool IsSetupDone { get; private set; }
        /// <summary>The user's model differences (name -> value), loaded at Logon, written by SaveModelChanges.</summary>
        public Dictionary<string, string> UserModelDifferences { get; } = new Dictionary<string, string>();
        public ModelDifferenceDbStore UserModelDifferenceStore { get; private set; }

        public event EventHandler<CreateCustomModelDifferenceStoreEventArgs> CreateCustomUserModelDifferenceStore;
        public event EventHandler<DetailViewCreatedEventArgs> DetailViewCreated;

        public XmlDataSetStore DataStore => dataStore ?? (dataStore = XmlDataSetStore.ForConnectionString(ConnectionString));

        public virtual void Setup()
        {
            if (IsSetupDone) return;
            var all = ApplicationModulesManager.CollectModules(Modules);
            Modules.Clear();
            Modules.AddRange(all);
            foreach (var m in Modules) m.Setup(this);
            foreach (var m in Modules)
                foreach (var t in m.GetExportedTypes()) if (!BusinessTypes.Contains(t)) BusinessTypes.Add(t);
            foreach (var m in Modules)
                foreach (var t in m.GetControllerTypes()) if (!ControllerTypes.Contains(t)) ControllerTypes.Add(t);
            IsSetupDone = true;
        }

        /// <summary>Signs the user in by name (any name is accepted) and loads the user's model differences.</summary>
        public virtual void Logon(string userName)
        {
            if (string.IsNullOrWhiteSpace(userName)) throw new ArgumentException("A user name is required.");
            Setup();
            SecuritySystem.SetUser(new SecurityUser(userName.Trim()));
            var e = new CreateCustomModelDifferenceStoreEventArgs();
            CreateCustomUserModelDifferenceStore?.Invoke(this, e);
            UserModelDifferenceStore = e.Handled ? e.Store : null;
            UserModelDifferences.Clear();
            UserModelDifferenceStore?.Load(UserModelDifferences);
        }

        /// <summary>Writes UserModelDifferences to the user's store.</summary>
        public void SaveModelChanges() => UserModelDifferenceStore?.Save(UserModelDifferences);

        public IObjectSpace CreateObjectSpace() => new XPObjectSpace(new Session(DataStore));
        public IObjectSpace CreateObjectSpace(Type objectType) => CreateObjectSpace();

        /// <summary>Navigation groups in order of first appearance: exported classes with NavigationItem (not NavigationItem(false)).</summary>
        public IList<NavigationGroup> GetNavigationGroups()
        {
            var groups = new List<NavigationGroup>();
            foreach (var t in BusinessTypes)
            {
                var a = t.GetCustomAttribute<NavigationItemAttribute>(true);
                if (a == null || !a.IsNavigationItem) continue;
                var g = groups.FirstOrDefault(x => x.Caption == a.GroupName);
                if (g == null) groups.Add(g = new NavigationGroup(a.GroupName));
                g.Types.Add(t);
            }
            return groups;
        }

        public ListView CreateListView(IObjectSpace objectSpace, Type objectType, bool isRoot = true) => new ListView(objectSpace, objectType);

        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj, bool isRoot = true)
        {
            var view = new DetailView(objectSpace, obj);
            DetailViewCreated?.Invoke(this, new DetailViewCreatedEventArgs(view));
            return view;
        }

        /// <summary>A window with a fresh instance of every controller; SetView activates those that fit the view.</summary>
        public Window CreateWindow(bool isMain) => new Window(this, isMain);

        /// <summary>Shows a popup window and tells whether the user accepted it. The Win application overrides it with a dialog; here it accepts.</summary>
        public virtual bool ShowPopupWindow(Window popupWindow) => true;

        public virtual void Dispose() { foreach (var m in Modules) m.Dispose(); }
    }

    public sealed class NavigationGroup
    {
        public NavigationGroup(string caption) { Caption = caption; }
        public string Caption { get; }
        public List<Type> Types { get; } = new List<Type>();
    }

    public class DetailViewCreatedEventArgs : EventArgs
    {
        public DetailViewCreatedEventArgs(DetailView view) { View = view; }
        public DetailView View { get; }
    }

    [ToolboxItem(false)]
    public partial class ModuleBase : Component
    {
        public List<Type> RequiredModuleTypes { get; } = new List<Type>();
        public List<Type> AdditionalExportedTypes { get; } = new List<Type>();
        /// <summary>Controllers a stand-in module brings (modules of the project find theirs in their assembly).</summary>
        public List<Type> AdditionalControllerTypes { get; } = new List<Type>();

        public virtual void Setup(XafApplication application) { }

        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) => ModuleUpdater.EmptyModuleUpdaters;

        public virtual IEnumerable<Type> GetExportedTypes() => AdditionalExportedTypes;

        /// <summary>Public, non-abstract controller classes of the module's assembly (the stand-ins' assembly excluded) plus AdditionalControllerTypes.</summary>
        public virtual IEnumerable<Type> GetControllerTypes()
        {
            var asm = GetType().Assembly;
            var found = asm == typeof(ModuleBase).Assembly ? Enumerable.Empty<Type>() : asm.GetTypes().Where(t =>
                t.IsPublic && !t.IsAbstract && !t.ContainsGenericParameters && typeof(Controller).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
            return AdditionalControllerTypes.Concat(found);
        }
    }

    /// <summary>The signed-in user. GetObject(CurrentUserName) in any object space gives the name back, so ToString() compares to user names.</summary>
    public static partial class SecuritySystem
    {
        public static object CurrentUser { get; private set; }
        public static string CurrentUserName => CurrentUser?.ToString();
        public static void SetUser(object user) { CurrentUser = user; }
    }

    public class CreateCustomModelDifferenceStoreEventArgs : HandledEventArgs
    {
        public ModelDifferenceDbStore Store { get; set; }
    }

    /// <summary>Keeps the current user's differences (name -> value) as a ModelDifference record under a context key ("Win", "Web").</summary>
    public class ModelDifferenceDbStore
    {
        readonly XafApplication application;
        readonly Type modelDifferenceType;

        /// <summary>The modules hand in isSharedModelStore = false: the differences are the signed-in user's.</summary>
        public ModelDifferenceDbStore(XafApplication application, Type modelDifferenceType, bool isSharedModelStore, string contextId)
        {
            this.application = application;
            this.modelDifferenceType = modelDifferenceType;
            ContextId = contextId;
        }

        public string ContextId { get; }
        static string UserId => SecuritySystem.CurrentUserName;

        ModelDifference Find(IObjectSpace os) =>
            os.GetObjects(modelDifferenceType).Cast<ModelDifference>().FirstOrDefault(m => m.UserId == UserId && m.ContextId == ContextId);

        public void Load(IDictionary<string, string> differences)
        {
            using (var os = application.CreateObjectSpace(modelDifferenceType))
            {
                var xml = Find(os)?.Xml;
                if (string.IsNullOrEmpty(xml)) return;
                foreach (var e in XElement.Parse(xml).Elements("Item")) differences[(string)e.Attribute("Name")] = e.Value;
            }
        }

        public void Save(IDictionary<string, string> differences)
        {
            using (var os = application.CreateObjectSpace(modelDifferenceType))
            {
                var record = Find(os);
                if (record == null)
                {
                    record = (ModelDifference)os.CreateObject(modelDifferenceType);
                    record.UserId = UserId;
                    record.ContextId = ContextId;
                }
                record.Xml = new XElement("Differences", differences.Select(p => new XElement("Item", new XAttribute("Name", p.Key), p.Value))).ToString();
                os.CommitChanges();
            }
        }
    }
}

namespace DevExpress.ExpressApp.Core
{
    public static class ApplicationModulesManager
    {
        /// <summary>The given modules and, before each, the modules it requires (recursively), each type once.</summary>
        public static List<ModuleBase> CollectModules(IList<ModuleBase> modules)
        {
            var result = new List<ModuleBase>();
            void Add(ModuleBase m)
            {
                if (result.Any(x => x.GetType() == m.GetType())) return;
                foreach (var t in m.RequiredModuleTypes)
                    Add(modules.FirstOrDefault(x => x.GetType() == t) ?? (ModuleBase)Activator.CreateInstance(t));
                result.Add(m);
            }
            foreach (var m in modules) Add(m);
            return result;
        }
    }
}

namespace DevExpress.ExpressApp.Updating
{
    public abstract class ModuleUpdater
    {
        /// <summary>No module brings an updater: the records need no schema updates.</summary>
        public static readonly ModuleUpdater[] EmptyModuleUpdaters = new ModuleUpdater[0];
    }
}
