// Mobile library (001, J17-J20): components to JSON, resource readers, metadata service, data service.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Mobile;
using DevExpress.ExpressApp.Mobile.MobileModel;
using DevExpress.ExpressApp.Mobile.ResourcesHttpHandler;
using DevExpress.ExpressApp.Mobile.Services;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Newtonsoft.Json.Serialization;
using Xunit;

namespace JalmeFen.Tests {
    /// <summary>
    /// Persistent note placed in the "Mobile" navigation group; its required Text makes saving an
    /// empty note fail validation, which the Errors test relies on.
    /// </summary>
    [NavigationItem("Mobile")]
    public class MobileNote : BaseObject {
        string text;
        public MobileNote(Session session) : base(session) { }
        [RuleRequiredField]
        public string Text { get => text; set => SetPropertyValue(nameof(Text), ref text, value); }
    }
    /// <summary>
    /// Gives MobileNote list views two edit actions: Lock always throws, so the service's passing
    /// on of an exception's message can be checked, and AddEmpty commits a note without Text, which
    /// breaks the required-field rule.
    /// </summary>
    public class MobileNoteController : ViewController<ListView> {
        public MobileNoteController() {
            TargetObjectType = typeof(MobileNote);
            new SimpleAction(this, "Lock", PredefinedCategory.Edit).Execute += (s, e) => throw new InvalidOperationException("Note is locked.");
            new SimpleAction(this, "AddEmpty", PredefinedCategory.Edit).Execute += (s, e) => { View.ObjectSpace.CreateObject<MobileNote>(); View.ObjectSpace.CommitChanges(); };
        }
    }
    /// <summary>
    /// Exports MobileNote and names "Mobile" as its resources folder; the metadata test expects
    /// this module and that navigation group.
    /// </summary>
    public class MobileTestModule : ModuleBase, IMobileResourcesHolder {
        public MobileTestModule() { AdditionalExportedTypes.Add(typeof(MobileNote)); }
        public string GetMobileResourcesRelativePath() => "Mobile";
    }
    /// <summary>
    /// A second resources holder with a nested path, added only in the assembly-reader test.
    /// </summary>
    public class MobileSubTestModule : ModuleBase, IMobileResourcesHolder {
        public string GetMobileResourcesRelativePath() => @"Mobile\Sub";
    }
    /// <summary>
    /// The application that every reader and service here builds for itself. Mappings is static so
    /// a test can fill it before a reader constructs the app, and the handler copies each entry
    /// into the downloader's mapping request.
    /// </summary>
    public class MobileTestApp : MobileApplication, IMobileApplicationHolder {
        public static readonly Dictionary<string, string> Mappings = new Dictionary<string, string>();
        public MobileTestApp() {
            // "p2" is the extra plugin that the PhoneGap config test expects after the built-in
            // one.
            ApplicationName = "Test"; Modules.Add(new MobileTestModule()); AdditionalPhoneGapPlugins.Add("<gap:plugin name=\"p2\" />");
            CustomizeResourcesHandlerFileDownloaderMappings += (s, e) => { foreach (var m in Mappings) e.Mappings.Add(m.Key, m.Value); };
        }
        MobileApplication IMobileApplicationHolder.MobileApplication => this;
    }
    /// <summary>
    /// Throws from Setup, so the metadata service's error answer can be checked.
    /// </summary>
    public class BrokenMobileApp : MobileApplication { public override void Setup() => throw new InvalidOperationException("no model store"); }

    public class MobileTests {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        // Touching System.Web's configuration (MachineKey, HostingEnvironment) makes ConfigurationManager read only the machine's
        // config in that AppDomain (Mono, no entry assembly), which would hide the tests' App.config from every later test.
        // So such tests run in a fresh AppDomain, and each read of the configured static folder in one of its own.
        public class StaticReader : FileSystemResourcesReader {
            /// <summary>
            /// When set, replaces the path the base class would receive; null keeps the configured
            /// folder.
            /// </summary>
            public string Folder;
            protected override string MobileStaticFilesLocationDirectoryPath(string path) => base.MobileStaticFilesLocationDirectoryPath(Folder ?? path);
        }
        /// <summary>
        /// Created inside the fresh AppDomain and called through a proxy, as it derives from
        /// MarshalByRefObject; only strings travel back.
        /// </summary>
        public class Probe : MarshalByRefObject {
            public string Read(string folder, string name) {
                // A configuration error comes back as its message, so the test can assert why a
                // folder is refused.
                try { return MobileTests.Read(new StaticReader { Folder = folder }, name); } catch (ConfigurationErrorsException e) { return e.Message; }
            }
            public string Run(string method) {
                // Finds a private static test body by name and runs it in this domain; null means
                // success, otherwise the inner exception's text is returned.
                try { typeof(MobileTests).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); return null; }
                catch (TargetInvocationException e) { return e.InnerException.ToString(); }
            }
        }
        static T InFreshDomain<T>(Func<Probe, T> call) {
            // The new domain copies this domain's setup, so it sees the same base directory and
            // config file.
            AppDomain domain = AppDomain.CreateDomain("Mobile", null, AppDomain.CurrentDomain.SetupInformation);
            // The domain is unloaded even when the call throws, so its configuration state never
            // reaches later tests.
            try { return call((Probe)domain.CreateInstanceAndUnwrap(typeof(Probe).Assembly.FullName, typeof(Probe).FullName)); }
            finally { AppDomain.Unload(domain); }
        }
        static string ReadStatic(string folder, string name) => InFreshDomain(p => p.Read(folder, name));
        /// <summary>
        /// The returned error text becomes the assertion message, so a failure inside the other
        /// domain shows its cause.
        /// </summary>
        static void Isolated(string method) { string error = InFreshDomain(p => p.Run(method)); Assert.True(error == null, error); }
        /// <summary>
        /// Sets the reader up with a new MobileTestApp and returns the resource decoded as UTF-8,
        /// or null when TryReadResource reports it missing.
        /// </summary>
        static string Read(IMobileResourcesReader reader, string name) {
            reader.Setup(new MobileTestApp());
            return reader.TryReadResource(name, out byte[] contents) ? Encoding.UTF8.GetString(contents) : null;
        }
        static string Text(Stream s) => new StreamReader(s).ReadToEnd();

        [Fact]
        public void J17_ComponentsSerialiseWithTheirNamesAndOnlySetValues() {
            // The form's defaults showColonAfterLabel and colCount are written, the group carries
            // itemType and caption, and values never set, such as a panel title, are left out.
            var form = new Form { Items = new List<Component> { new GroupItem { Caption = "Main", IsCollapsed = true,
                Items = new List<Component> { new ColorPicker { Title = "Colour" }, new Panel { Expanded = true } } } } };
            Assert.Equal("{\"type\":\"form\",\"showColonAfterLabel\":false,\"colCount\":1,\"items\":[{\"itemType\":\"group\",\"caption\":\"Main\",\"items\":"
                + "[{\"type\":\"colorpicker\",\"title\":\"Colour\"},{\"expanded\":true}]}]}", JsonSerializationHelper.Serialize(form, new DefaultContractResolver()));
            // The confirmation logic writes its type after the title.
            Assert.Equal("{\"title\":\"Delete?\",\"type\":\"ShowConfirmDialog\"}", JsonSerializationHelper.Serialize(new LogicShowConfirmationDialog { Title = "Delete?" }, new DefaultContractResolver()));
        }

        [Fact]
        public void J18_FileSystemReaderReadsTheConfiguredFolderOnly() {
            // MobileStatic under the base directory is expected to be the folder that the
            // configuration names.
            Directory.CreateDirectory(Path.Combine(Base, "MobileStatic"));
            File.WriteAllText(Path.Combine(Base, "MobileStatic", "hello.html"), "hi");
            Assert.Equal("hi", ReadStatic(null, "hello.html"));
            // A name leading out of the folder reads nothing.
            Assert.Null(ReadStatic(null, "../JalmeFen.Tests.dll"));
            // Pointing the reader at "." or at a missing folder is refused with a configuration
            // error, whose message is checked.
            Assert.Contains("root project directory cannot be specified", ReadStatic(".", "hello.html"));
            Assert.Contains("doesn't exist", ReadStatic("NoSuchFolder", "hello.html"));
        }

        [Fact]
        public void J18_DownloaderAnswersLocalSourceDownloadsCachesOrAnswersEmpty() => Isolated(nameof(Downloader));
        /// <summary>
        /// Runs in a fresh AppDomain through Isolated. The cache is deleted first, so the second
        /// read of the lib file can only succeed from what the first read cached.
        /// </summary>
        static void Downloader() {
            string source = Path.Combine(Base, "MobileDownloads"), cache = Path.Combine(Base, "resourcescache");
            if (Directory.Exists(cache)) Directory.Delete(cache, true);
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "messages.json"), "{\"Yes\":\"Evet\"}");
            MobileTestApp.Mappings.Clear();
            // "LocalSource" is expected to answer an empty JSON object without any download.
            MobileTestApp.Mappings["modules/local/"] = "LocalSource";
            // A file URI for the local source folder, so this download needs no network.
            MobileTestApp.Mappings["modules/lib/"] = new Uri(source + "/").AbsoluteUri;
            // The asserts expect downloads from port 1 on the loopback address to fail: a
            // localization JSON then answers "{ }" and a script an empty string.
            MobileTestApp.Mappings["modules/localization/"] = "http://127.0.0.1:1/";
            MobileTestApp.Mappings["js/"] = "http://127.0.0.1:1/";
            Assert.Equal("{ }", Read(new FileDownloaderResourcesReader(), "modules/local/es.json"));
            Assert.Equal("{\"Yes\":\"Evet\"}", Read(new FileDownloaderResourcesReader(), "modules/lib/messages.json"));
            // With the source file gone, the same read must still return its text, now from the
            // cache.
            File.Delete(Path.Combine(source, "messages.json"));
            Assert.Equal("{\"Yes\":\"Evet\"}", Read(new FileDownloaderResourcesReader(), "modules/lib/messages.json"));
            Assert.Equal("{ }", Read(new FileDownloaderResourcesReader(), "modules/localization/de.json"));
            Assert.Equal("", Read(new FileDownloaderResourcesReader(), "js/app.js"));
            // A name under no mapping reads nothing.
            Assert.Null(Read(new FileDownloaderResourcesReader(), "css/app.css"));
        }

        [Fact]
        public void J18_AssemblyReadersReadEmbeddedResources() {
            // This test file is expected as an embedded resource of the test assembly.
            Assert.Contains("class MobileTests", Read(new ModulesResourcesReader(), "MobileTests.cs"));
            var app = new MobileTestApp(); app.Modules.Add(new MobileSubTestModule());
            // Set up by hand rather than through Read, since Read builds its own app without the
            // extra module.
            var modules = new ModulesResourcesReader(); modules.Setup(app);
            Assert.True(modules.TryReadResource("App.config", out byte[] config)); Assert.Contains("<configuration>", Encoding.UTF8.GetString(config));
            Assert.Contains("<widget", Read(new XafMobileAssemblyResourcesReader(), "config.xml"));
            Assert.Null(Read(new XafMobileAssemblyResourcesReader(), "missing.xml"));
        }

        [Fact]
        public void J19_MetadataServiceGivesAppConfigPhoneGapConfigAndLog() => Isolated(nameof(Metadata));
        /// <summary>
        /// Runs in a fresh AppDomain. AppConfig must report the title, the data service URL passed
        /// in, the module list and the navigation group taken from MobileNote's attribute.
        /// </summary>
        static void Metadata() {
            var service = new MobileMetadataService<MobileTestApp>();
            Assert.Equal("{\"Title\":\"Test\",\"DataServiceUrl\":\"http://localhost/ds\",\"DeviceType\":0,\"Modules\":[\"MobileTestModule\"],\"Navigation\":{\"Mobile\":[\"MobileNote\"]}}",
                Text(service.AppConfig("http://localhost/ds")));
            // The gradle support plugin and then the app's extra plugin are expected to be
            // inserted before the closing widget tag.
            string config = Text(service.PhoneGapConfig(new MemoryStream(Encoding.UTF8.GetBytes("<widget xmlns:gap=\"g\"><name>x</name></widget>"))));
            Assert.Matches("<name>x</name>\\s*<gap:plugin name=\"cordova-android-support-gradle-release\" source=\"npm\" spec=\"1.4.2\" />\\s*<gap:plugin name=\"p2\" />\\s*</widget>", config);
            // A Setup failure surfaces as an HttpException with status 500 and the inner message
            // appended.
            var error = Assert.Throws<HttpException>(() => new MobileMetadataService<BrokenMobileApp>().AppConfig("x"));
            Assert.Equal(500, error.GetHttpCode());
            Assert.Equal("Cannot build a mobile application due to the following error: no model store", error.Message);
            // Read through the first service, yet it must end with the error raised by the second
            // service.
            Assert.EndsWith("Error: InvalidOperationException: no model store", service.Log());
        }

        /// <summary>
        /// Set-Cookie header of the last Send, which a test reads to reuse the issued token as a
        /// later request's cookie.
        /// </summary>
        static string setCookieSent;
        /// <summary>
        /// Sends one JSON request to a new data service with an optional Authorization header and
        /// cookie, checks the status and an optional Set-Cookie prefix, and returns the answer.
        /// </summary>
        static string Send(string json, string credentials = null, string cookie = null, int status = 200, string setCookie = null) {
            using (var service = new MobileDataService<MobileTestApp>()) {
                // Credentials are base64 of "user:password" after an "xBasic " scheme.
                if (credentials != null) service.RequestHeaders["Authorization"] = "xBasic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials));
                if (cookie != null) service.RequestHeaders["Cookie"] = cookie;
                // The user is cleared before each request, so any sign-in must come from the
                // header or the cookie.
                SecuritySystem.SetUser(null);
                // Process wraps the call, and errors are expected to come back from it as JSON
                // with a status code rather than as exceptions.
                string answer = service.Process(() => service.ProcessRequest(json));
                Assert.Equal(status, service.ResponseStatusCode);
                setCookieSent = service.ResponseHeaders["Set-Cookie"];
                if (setCookie != null) Assert.StartsWith(setCookie, setCookieSent);
                return answer;
            }
        }

        [Fact]
        public void J20_DataServiceAnswersAndKeepsTheSignInInTheTokenCookie() => Isolated(nameof(SignIn));
        /// <summary>
        /// Runs in a fresh AppDomain. Signing in with credentials must set the .AuthToken cookie,
        /// and only its name=value part before the first ";" is sent back.
        /// </summary>
        static void SignIn() {
            Assert.Equal("{}", Send("{}", "Sam:pw", setCookie: ".AuthToken="));
            string cookie = setCookieSent.Split(';')[0];
            // With the cookie alone, the service knows the user and answers the list view with
            // both controller actions.
            Assert.Equal("{\"user\":\"Sam\",\"view\":\"MobileNote_ListView\",\"actions\":[\"Lock\",\"AddEmpty\"],\"objects\":[]}", Send("{\"objectType\":\"MobileNote\"}", cookie: cookie));
            // A forged token gets 401 and a cleared cookie that carries an expiry.
            Assert.Equal("{\"error\":{\"code\":\"\",\"message\":\"Authentication failed\"}}", Send("{}", cookie: ".AuthToken=forged", status: 401, setCookie: ".AuthToken=; expires="));
            // Logoff clears the cookie the same way and leaves no current user.
            Assert.Equal("{\"loggedOff\":true}", Send("{\"actionId\":\"Logoff\"}", cookie: cookie, setCookie: ".AuthToken=; expires="));
            Assert.Null(SecuritySystem.CurrentUser);
        }

        [Fact]
        public void J20_HandleExceptionMapsActionAndUserFriendlyErrorsToTheirMessage() => Isolated(nameof(Errors));
        /// <summary>
        /// Each failure returns status 500 with an empty code and the message; the failed save also
        /// returns the field's state and validation text, serialised as a string under
        /// error.modelState.
        /// </summary>
        static void Errors() {
            Assert.Equal("{\"error\":{\"code\":\"\",\"message\":\"Unknown object type: Order\"}}", Send("{\"objectType\":\"Order\"}", status: 500));
            Assert.Equal("{\"error\":{\"code\":\"\",\"message\":\"Note is locked.\"}}", Send("{\"objectType\":\"MobileNote\",\"actionId\":\"Lock\"}", status: 500));
            Assert.Contains("\"error.modelState\":\"{\\\"Text\\\":\\\"\\\",\\\"ErrorMessage\\\":\\\"Data Validation Error:",
                Send("{\"objectType\":\"MobileNote\",\"actionId\":\"AddEmpty\",\"modelsState\":{\"Text\":\"\"}}", status: 500));
        }
    }
}
