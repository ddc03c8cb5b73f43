// Example host of the mobile library (J17-J20): it builds client components, reads resources the client asks for,
// asks the metadata service and sends requests to the data service as the mobile client does. No web server:
// the data service's request and response headers are set and read directly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Mobile.MobileModel;
using DevExpress.ExpressApp.Mobile.ResourcesHttpHandler;
using DevExpress.ExpressApp.Mobile.Services;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Newtonsoft.Json.Serialization;

namespace DevExpress.ExpressApp.Mobile.Example {
    /// <summary>
    /// A persistent note with one text value, shown under the "Notes" navigation group; the
    /// requests below name this type as "Note".
    /// </summary>
    [NavigationItem("Notes")]
    public class Note : BaseObject {
        string text;
        public Note(Session session) : base(session) { }
        [RuleRequiredField]
        public string Text { get => text; set => SetPropertyValue(nameof(Text), ref text, value); }
    }
    /// <summary>
    /// Active only in list views of Note. Its one action has the id "AddEmptyNote", which the
    /// client sends as actionId; it creates a Note in the view's object space and commits it at
    /// once, with Text left unset.
    /// </summary>
    public class NoteController : ViewController<ListView> {
        public NoteController() {
            TargetObjectType = typeof(Note);
            new SimpleAction(this, "AddEmptyNote", PredefinedCategory.Edit).Execute += (s, e) => {
                View.ObjectSpace.CreateObject<Note>();
                View.ObjectSpace.CommitChanges();
            };
        }
    }
    public class CameraController : WindowController {
        protected override void OnActivated() {
            // Adds the camera plugin element to the application's PhoneGap plugin list, but only
            // when the main window activates.
            if (Window.IsMain) ((MobileApplication)Application).AdditionalPhoneGapPlugins.Add("<gap:plugin name=\"cordova-plugin-camera\" source=\"npm\" />");
        }
    }
    /// <summary>
    /// Exports Note so the application knows the type, and names "MobileResources" as the folder
    /// its embedded mobile resources sit under.
    /// </summary>
    public class ExampleModule : ModuleBase, IMobileResourcesHolder {
        public ExampleModule() { AdditionalExportedTypes.Add(typeof(Note)); }
        public string GetMobileResourcesRelativePath() => "MobileResources";
    }
    public class ExampleApplication : MobileApplication, IMobileApplicationHolder {
        public ExampleApplication() { ApplicationName = "Mobile Example"; Modules.Add(new ExampleModule()); }
        /// <summary>
        /// The application is its own holder, so each reader's Setup(app) gets this same instance
        /// back.
        /// </summary>
        MobileApplication IMobileApplicationHolder.MobileApplication => this;
    }

    static class Program {
        static void Main() {
            // One default resolver serves every Serialize call; null values are dropped, so only
            // values that were set reach the JSON.
            IContractResolver resolver = new DefaultContractResolver();
            Form form = new Form { Title = "Note", Items = new List<Component> {
                new GroupItem { Caption = "Main", ColCount = 2, Items = new List<Component> { new ColorPicker { Title = "Colour" } } } } };
            Console.WriteLine("J17 Form: " + JsonSerializationHelper.Serialize(form, resolver));
            Console.WriteLine("J17 Accordion: " + JsonSerializationHelper.Serialize(new Accordion { Panels = new List<Panel> { new Panel { Title = "P1", Expanded = true } } }, resolver));
            Console.WriteLine("J17 Dialog: " + JsonSerializationHelper.Serialize(new LogicShowConfirmationDialog { Title = "Delete?", YesText = "Yes" }, resolver));
            Console.WriteLine("J17 Module, Theme: " + JsonSerializationHelper.Serialize(new MobileModule { Name = "Notes" }, resolver)
                + " " + JsonSerializationHelper.Serialize(new Theme { ColorHue = "blue" }, resolver));

            ExampleApplication app = new ExampleApplication();
            // Maps client path prefixes to sources: "LocalSource" for localization, and for lib a
            // file URI of the downloads folder beside the executable. The appended slash keeps
            // that folder as the URI base, so names under it resolve inside it.
            app.CustomizeResourcesHandlerFileDownloaderMappings += (s, e) => {
                e.Mappings["modules/localization/"] = "LocalSource";
                e.Mappings["modules/lib/"] = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "downloads") + "/").AbsoluteUri;
            };
            app.Setup();
            // The first two reads use the file system reader; the second path steps up with "..".
            // Read prints "(not read)" whenever a reader reports no resource.
            Read(new FileSystemResourcesReader(), app, "hello.html");
            Read(new FileSystemResourcesReader(), app, "../DevExpress.ExpressApp.Mobile.Example.exe.config");
            Read(new FileDownloaderResourcesReader(), app, "modules/localization/es.json");
            Read(new FileDownloaderResourcesReader(), app, "modules/lib/messages.json");
            // Checks whether the lib download left a copy under resourcescache with the same
            // relative path.
            Console.WriteLine("J18 cached: " + File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resourcescache/modules/lib/messages.json")));
            Read(new ModulesResourcesReader(), app, "about.txt");
            // These bytes are kept as the template posted to PhoneGapConfig at the end.
            byte[] template = Read(new XafMobileAssemblyResourcesReader(), app, "config.xml");

            // Only this call sends credentials. The name=value part of its Set-Cookie becomes the
            // cookie for the later calls, which send a made-up token, an empty request, an unknown
            // type, the action with an empty Text, and Logoff.
            string cookie = Request("Sam:secret", null, "{\"objectType\":\"Note\"}");
            Request(null, cookie, "{\"objectType\":\"Note\"}");
            Request(null, ".AuthToken=not-a-token", "{\"objectType\":\"Note\"}");
            Request(null, cookie, "{}");
            Request(null, cookie, "{\"objectType\":\"Order\"}");
            Request(null, cookie, "{\"objectType\":\"Note\",\"actionId\":\"AddEmptyNote\",\"modelsState\":{\"Text\":\"\"}}");
            Request(null, cookie, "{\"actionId\":\"Logoff\"}");

            MobileMetadataService<ExampleApplication> metadata = new MobileMetadataService<ExampleApplication>();
            Console.WriteLine("J19 AppConfig: " + new StreamReader(metadata.AppConfig("http://localhost/MobileDataService.svc")).ReadToEnd());
            Console.WriteLine("J19 PhoneGapConfig: " + new StreamReader(metadata.PhoneGapConfig(new MemoryStream(template))).ReadToEnd());
            Console.WriteLine("J19 Log:" + Environment.NewLine + metadata.Log());
        }
        /// <summary>
        /// Setup must run before TryReadResource, because the reader gets the application through
        /// it; contents is returned whether or not the resource was found.
        /// </summary>
        static byte[] Read(IMobileResourcesReader reader, ExampleApplication app, string resourceName) {
            reader.Setup(app);
            byte[] contents;
            bool found = reader.TryReadResource(resourceName, out contents);
            Console.WriteLine("J18 " + reader.GetType().Name + " " + resourceName + ": " + (found ? Encoding.UTF8.GetString(contents).Trim() : "(not read)"));
            return contents;
        }
        // One request of the client: credentials ("user:password") or the token cookie, and the request JSON.
        static string Request(string credentials, string cookie, string json) {
            using (MobileDataService<ExampleApplication> service = new MobileDataService<ExampleApplication>()) {
                // The scheme word is "xBasic", followed by the Base64 of the UTF-8 bytes of
                // "user:password".
                if (credentials != null) service.RequestHeaders["Authorization"] = "xBasic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials));
                if (cookie != null) service.RequestHeaders["Cookie"] = cookie;
                // Resets the security user before each request, so a user set by an earlier call
                // does not carry over.
                SecuritySystem.SetUser(null);
                string answer = service.Process(() => service.ProcessRequest(json));
                string setCookie = service.ResponseHeaders["Set-Cookie"];
                // Prints only the first 60 characters of Set-Cookie; Math.Min keeps Substring in
                // range for shorter headers.
                Console.WriteLine("J20 " + json + " -> " + service.ResponseStatusCode + " " + answer + (setCookie != null ? " Set-Cookie: " + setCookie.Substring(0, Math.Min(60, setCookie.Length)) + "..." : ""));
                // Null when the answer set no cookie; otherwise the part before the first ';',
                // e.g. "A=xyz; path=/" gives "A=xyz".
                return setCookie?.Split(';')[0];
            }
        }
    }
}
