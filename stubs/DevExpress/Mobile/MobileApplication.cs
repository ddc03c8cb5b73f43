// Stand-in for XAF's mobile application host (DevExpress.ExpressApp.Mobile.MobileApplication).
// Here: an XafApplication that answers the mobile client's requests (a business class's list view with its
// active actions and records; an action executed in it; log-off), builds the client's application model
// (title, data service URL, modules, navigation), and raises the event that customises the file-downloader
// mappings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base.Tracing;

namespace DevExpress.ExpressApp.Mobile
{
    public enum DeviceTypes { Unknown }

    /// <summary>The application model the mobile client is built from.</summary>
    public class ClientApplicationModelRootNode
    {
        public string Title { get; set; }
        public string DataServiceUrl { get; set; }
        public DeviceTypes DeviceType { get; set; }
        public List<string> Modules { get; } = new List<string>();
        /// <summary>Navigation group -> business class names.</summary>
        public Dictionary<string, List<string>> Navigation { get; } = new Dictionary<string, List<string>>();
    }

    public class CustomizeResourcesHandlerFileDownloaderMappingsEventArgs : EventArgs
    {
        /// <summary>Resource path prefix -> URL the rest of the path is downloaded from, or "LocalSource".</summary>
        public Dictionary<string, string> Mappings { get; } = new Dictionary<string, string>();
    }

    public class MobileApplication : XafApplication
    {
        IDictionary<string, object> currentRequest = new Dictionary<string, object>();

        /// <summary>PhoneGap plugin elements (XML) the config gets; controllers of the main window may add some.</summary>
        public List<string> AdditionalPhoneGapPlugins { get; } = new List<string>();
        public event EventHandler<CustomizeResourcesHandlerFileDownloaderMappingsEventArgs> CustomizeResourcesHandlerFileDownloaderMappings;

        public Dictionary<string, string> RaiseCustomizeResourcesHandlerFileDownloaderMappings()
        {
            var e = new CustomizeResourcesHandlerFileDownloaderMappingsEventArgs();
            CustomizeResourcesHandlerFileDownloaderMappings?.Invoke(this, e);
            return e.Mappings;
        }

        // No handler customises the PhoneGap config here, so it comes back as given.
        public XDocument RaiseCustomizePhoneGapConfig(XDocument config) => config;

        /// <summary>Sets the application up and opens its main window (its window controllers activated).</summary>
        public void CreateMainWindow()
        {
            Setup();
            CreateWindow(true).SetView(null);
        }

        public ClientApplicationModelRootNode GetClientApplicationModel(string dataServiceUrl, DeviceTypes deviceType)
        {
            Setup();
            var model = new ClientApplicationModelRootNode { Title = ApplicationName, DataServiceUrl = dataServiceUrl, DeviceType = deviceType };
            model.Modules.AddRange(Modules.Select(m => m.GetType().Name));
            foreach (var group in GetNavigationGroups()) model.Navigation[group.Caption] = group.Types.Select(t => t.Name).ToList();
            return model;
        }

        /// <summary>
        /// Answers a client request: {"actionId": "Logoff"} signs off; {"objectType": class name} shows the class's
        /// list view in a window, and with "actionId" executes that active action there (its error becomes an
        /// ActionExecutionException). The answer: user, view id, active action ids and the records' values.
        /// </summary>
        public virtual object ProcessRequest(IDictionary<string, object> request)
        {
            Setup();
            currentRequest = request;
            request.TryGetValue("actionId", out object actionId);
            if ("Logoff".Equals(actionId))
            {
                LogOff();
                return new Dictionary<string, object> { { "loggedOff", true } };
            }
            request.TryGetValue("objectType", out object typeName);
            Type type = BusinessTypes.FirstOrDefault(t => t.Name == (typeName as string));
            if (type == null) throw new UserFriendlyException("Unknown object type: " + typeName);
            using (IObjectSpace objectSpace = CreateObjectSpace())
            using (Window window = CreateWindow(false))
            {
                ListView view = CreateListView(objectSpace, type);
                window.SetView(view);
                if (actionId != null)
                {
                    ActionBase action = window.ActiveActions.FirstOrDefault(a => a.Id == (actionId as string));
                    if (action == null) throw new UserFriendlyException("The action is not available: " + actionId);
                    try { action.DoExecute(); }
                    catch (Exception e) { throw new ActionExecutionException(action, e); }
                }
                return new Dictionary<string, object>
                {
                    { "user", SecuritySystem.CurrentUserName },
                    { "view", view.Id },
                    { "actions", window.ActiveActions.Select(a => a.Id).ToList() },
                    { "objects", view.CollectionSource.List.Cast<object>()
                        .Select(o => view.VisibleMembers.ToDictionary(p => p.Name, p => PlainValue(p.GetValue(o, null)))).ToList() }
                };
            }
        }

        static object PlainValue(object value) =>
            value == null || value is string || value is DateTime || value is decimal || value.GetType().IsPrimitive ? value : value.ToString();

        /// <summary>The models' state the client sent with the request being answered ("modelsState").</summary>
        public IDictionary<string, object> GetModelsState() =>
            currentRequest.TryGetValue("modelsState", out object state) && state is IDictionary<string, object> d
                ? new Dictionary<string, object>(d) : new Dictionary<string, object>();

        public virtual void HandleException(Exception exception) => Tracer.LogError(exception);
    }
}
