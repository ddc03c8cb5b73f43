// Stand-in for XAF's data service (DevExpress.ExpressApp.DataService.XafDataService<T>, a WCF Data Services 5
// service over an XAF application). Here there is no WCF host: the service keeps the current request's and
// response's headers itself, and Process runs one request as the host would: sign-in from the request
// ("Authorization: <method> base64(user:password)", or what a subclass reads), the operation, and on an error
// HandleException, whose (possibly rewritten) error becomes the JSON error answer and the status code.
using System;
using System.Collections.Generic;
using System.Data.Services;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.ExpressApp.Security;
using Microsoft.Data.OData;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.DataService
{
    /// <summary>Marks a data service whose operations Process runs.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProcessRequestBehaviorAttribute : Attribute { }

    public class ProcessRequestArgs : EventArgs { }

    public class HandleExceptionArgs : EventArgs
    {
        public HandleExceptionArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; set; }
        public List<ODataInstanceAnnotation> InstanceAnnotations { get; } = new List<ODataInstanceAnnotation>();
    }

    public class XafDataService<T> : IDisposable where T : XafApplication
    {
        readonly bool ownsApplication;

        public static T CreateApplication() => Activator.CreateInstance<T>();

        public XafDataService() : this(CreateApplication()) { ownsApplication = true; }
        public XafDataService(T application) { Application = application; }

        public T Application { get; }
        public WebHeaderCollection RequestHeaders { get; } = new WebHeaderCollection();
        public WebHeaderCollection ResponseHeaders { get; } = new WebHeaderCollection();
        public int ResponseStatusCode { get; private set; } = 200;

        protected string ReadRequestHeader(string name) => RequestHeaders[name];
        /// <summary>Sets a response header (a later value of the same header replaces the earlier one, as the client keeps the last cookie).</summary>
        protected void WriteResponseHeader(string name, string value) => ResponseHeaders[name] = value;

        /// <summary>Runs one request: sign-in, then the operation; an error becomes {"error": {...}}.</summary>
        public string Process(Func<string> operation)
        {
            ResponseHeaders.Clear();
            ResponseStatusCode = 200;
            try
            {
                Authenticate(new ProcessRequestArgs());
                return operation();
            }
            catch (Exception e)
            {
                var args = new HandleExceptionArgs(e as DataServiceException ?? new DataServiceException(500, null, e.Message, null, e));
                HandleException(args);
                ResponseStatusCode = (args.Exception as DataServiceException)?.StatusCode ?? 500;
                var error = new Dictionary<string, object> { { "code", (args.Exception as DataServiceException)?.ErrorCode ?? "" }, { "message", args.Exception.Message } };
                foreach (var a in args.InstanceAnnotations) error[a.Name] = a.Value.Value;
                return JsonConvert.SerializeObject(new Dictionary<string, object> { { "error", error } });
            }
        }

        protected virtual void HandleException(HandleExceptionArgs args) { }

        /// <summary>Signs in with the logon parameters read from the request; without a user name the request stays anonymous.</summary>
        public virtual object Authenticate(ProcessRequestArgs args)
        {
            var logonParameters = new AuthenticationStandardLogonParameters();
            ReadLogonParameters(logonParameters);
            if (string.IsNullOrEmpty(logonParameters.UserName)) return null;
            Application.Logon(logonParameters.UserName);
            WriteLogonParameters(logonParameters);
            return SecuritySystem.CurrentUser;
        }

        protected virtual void ReadLogonParameters(object logonParameters)
        {
            string header = ReadRequestHeader("Authorization");
            var standard = logonParameters as IAuthenticationStandardLogonParameters;
            if (standard == null || header == null || !header.StartsWith(DefaultAuthenticationMethod + " ")) return;
            string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(DefaultAuthenticationMethod.Length + 1))).Split(new[] { ':' }, 2);
            standard.UserName = parts[0];
            standard.Password = parts.Length > 1 ? parts[1] : "";
        }

        protected virtual void WriteLogonParameters(object logonParameters) { }

        protected virtual string DefaultAuthenticationMethod => "Basic";

        public virtual void Dispose() { if (ownsApplication) Application.Dispose(); }
    }
}
