/*
 * Builds client-side configuration. AppConfig serializes the application's client model as JSON,
 * PhoneGapConfig fills an XML config template with plugins and application customizations, and Log
 * returns recent trace output. Each request creates a new application through CreateApplication
 * and disposes it before returning. Errors are logged through Tracer; AppConfig turns them into
 * HTTP 500, while PhoneGapConfig rethrows them.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Xsl;
using DevExpress.ExpressApp.Mobile.MobileModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base.Tracing;
using Newtonsoft.Json.Serialization;
using DevExpress.ExpressApp.DataService;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using System.IO;
using System.Net;
using System.Security;

namespace DevExpress.ExpressApp.Mobile.Services {
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class MobileMetadataService<T> : IMobileMetadataService where T : MobileApplication {
        public MobileMetadataService() {
        }
        /// <summary>
        /// Each plugin is inserted just before "&lt;/widget&gt;", so the plugins end up in list
        /// order with the built-in one first; the template must contain "&lt;/widget&gt;", or
        /// Insert throws ArgumentOutOfRangeException.
        /// </summary>
        internal string UpdatePhoneGapPluginsInConfig(string configTemplate, MobileApplication application) {
            List<string> plugins = new List<string>() {
                "<gap:plugin name=\"cordova-android-support-gradle-release\" source=\"npm\" spec=\"1.4.2\" />"
            };
            plugins.AddRange(application.AdditionalPhoneGapPlugins);
            foreach (string plugin in plugins) {
                configTemplate = configTemplate.Insert(configTemplate.IndexOf("</widget>"), plugin + Environment.NewLine);
            }
            return configTemplate;
        }
        /// <summary>
        /// An overridable factory that by default uses the data service's static CreateApplication.
        /// </summary>
        protected virtual T CreateApplication() {
            return XafDataService<T>.CreateApplication();
        }
#region IMobileMetadataService Members
        /// <summary>
        /// The writer is flushed but not disposed, because disposing it would close the stream;
        /// rewinding lets the caller read from the start.
        /// </summary>
        MemoryStream GetStream(string content) {
            MemoryStream result = new MemoryStream();
            StreamWriter sw = new StreamWriter(result);
            sw.Write(content);
            sw.Flush();
            result.Position = 0;
            return result;
        }
        public virtual System.IO.Stream AppConfig(string dataServiceUrl) {
            // A non-empty "DataServiceUrl" app setting overrides the URL passed by the caller.
            string dataServiceUrlFromConfigurationSetting = System.Configuration.ConfigurationManager.AppSettings["DataServiceUrl"];
            if (!String.IsNullOrEmpty(dataServiceUrlFromConfigurationSetting)) {
                dataServiceUrl = dataServiceUrlFromConfigurationSetting;
            }
            try {
                using (MobileApplication application = (MobileApplication)CreateApplication()) {
                    ClientApplicationModelRootNode modelRootNode = application.GetClientApplicationModel(dataServiceUrl, DeviceTypes.Unknown);
                    // IgnoreSerializableInterface makes Json.NET serialize ISerializable types by
                    // their members instead of through the interface.
                    string content = JsonSerializationHelper.Serialize(modelRootNode, new DefaultContractResolver() {
                        IgnoreSerializableInterface = true
                    });
                    // WebOperationContext.Current is null outside a service call, so the content
                    // type is set only when a context exists.
                    if (WebOperationContext.Current != null) {
                        WebOperationContext.Current.OutgoingResponse.ContentType = "application/json; charset=utf-8";
                    }
                    return GetStream(content);
                }
            }
            catch (Exception ex) {
                // Any failure is logged and reported as HTTP 500, with the original message
                // appended.
                string message = "Cannot build a mobile application due to the following error: " + ex.Message;
                Tracer.LogError(ex);
                throw new HttpException((int)HttpStatusCode.InternalServerError, message);
            }
        }
        public string Log() {
            return Tracer.GetLastEntriesAsString();
        }
        [SecurityCritical]
        [WebInvoke]
        public System.IO.Stream PhoneGapConfig(System.IO.Stream configTemplateStream) {
            try {
                // The reader is not disposed, so the incoming stream is not closed here.
                string configTemplate = new StreamReader(configTemplateStream).ReadToEnd();
                MemoryStream result = new MemoryStream();
                using (MobileApplication application = (MobileApplication)CreateApplication()) {
                    // The main window is created before the plugins and customizations are
                    // gathered.
                    application.CreateMainWindow();
                    configTemplate = UpdatePhoneGapPluginsInConfig(configTemplate, application);
                    XDocument config = XDocument.Load(new StringReader(configTemplate));
                    // The customization event returns a document that replaces the parsed one.
                    config = application.RaiseCustomizePhoneGapConfig(config);
                    config.Save(result);
                    result.Flush();
                    if (WebOperationContext.Current != null) {
                        WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml";
                        WebOperationContext.Current.OutgoingResponse.Headers.Add("content-disposition", string.Format("attachment; filename=\"config.xml\""));
                    }
                    // Rewound so the response is read from the start; the stream outlives the
                    // disposed application.
                    result.Position = 0;
                }
                return result;
            }
            catch (Exception e) {
                // Logged and rethrown unchanged, keeping the original stack trace.
                Tracer.LogError(e);
                throw;
            }
        }
#endregion
    }
}
