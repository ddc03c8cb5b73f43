/*
 * A data service for mobile clients that adds a JSON request endpoint, reshapes certain errors and
 * keeps logon credentials in an encrypted cookie. WriteLogonParameters stores the user name and
 * password in that cookie, and ReadLogonParameters restores them on later requests before falling
 * back to the base behavior. Authenticate subscribes to the application's LoggedOff event so that
 * logging off clears the cookie, and Dispose removes that handler.
 */
using System;
using System.Collections.Generic;
using System.Data.Services;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Text;
using System.Web;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Mobile.MobileModel;
using DevExpress.ExpressApp.Mobile.ResourcesHttpHandler;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base.Tracing;
using DevExpress.Xpo;
using Newtonsoft.Json.Serialization;
using Microsoft.Data.OData;
using System.Web.Security;
using DevExpress.ExpressApp.DataService;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Mobile.Services {
    [ProcessRequestBehavior]
    public class MobileDataService<T> : XafDataService<T> where T : MobileApplication {
        /// <summary>
        /// Name of the cookie that carries the encrypted credentials; both reading and writing
        /// depend on it.
        /// </summary>
        public const string AuthenticationTokenCookieKey = ".AuthToken";
        public MobileDataService() {
        }
        public MobileDataService(T application) : base(application) {
        }
        /// <summary>
        /// Sends the cookie with an expiry in the past, which makes the client discard it; it is
        /// HttpOnly like the cookie written at logon.
        /// </summary>
        void SetEmptyAuthenticationTokenCookie() {
            HttpCookie cookie = new HttpCookie(AuthenticationTokenCookieKey);
            cookie.HttpOnly = true;
            cookie.Expires = DateTime.UtcNow.AddYears(-2);
            WriteResponseHeader("Set-Cookie", HttpCookieExtensions.ToSetCookieHeader(cookie));
        }
        void Application_LoggedOff(object sender, EventArgs e) {
            SetEmptyAuthenticationTokenCookie();
        }
        [NonBindableAction]
        public string ProcessRequest(string parameter) {
            DataServiceContractResolver resolver = new DataServiceContractResolver(this);
            IDictionary<string, object> request = new JsonSerializationHelper().DeserializeObject(parameter)
                as IDictionary<string, object>;
            if (request.Count > 0) {
                return JsonSerializationHelper.Serialize(((MobileApplication)Application).ProcessRequest(request), resolver);
            }
            return "{}";
        }
        protected override void HandleException(HandleExceptionArgs args) {
            // The base handler and the application's handler both run before the exception is
            // reshaped below.
            base.HandleException(args);
            ((MobileApplication)Application).HandleException(args.Exception);
            DataServiceException dataServiceException = args.Exception as DataServiceException;
            if (dataServiceException != null) {
                // Only action and user-friendly errors are unwrapped, and other exceptions stay as
                // the base handling left them.
                if (dataServiceException.InnerException is ActionExecutionException || dataServiceException.InnerException is UserFriendlyException) {
                    string message = dataServiceException.InnerException.Message;
                    // For validation failures, the application's models state plus an ErrorMessage
                    // entry is serialized and attached as the "error.modelState" annotation.
                    if (dataServiceException.InnerException.InnerException != null && dataServiceException.InnerException.InnerException is ValidationException) {
                        IDictionary<string, object> modelsState = ((MobileApplication)Application).GetModelsState();
                        modelsState.Add("ErrorMessage", message);
                        string serializedModelsState = JsonSerializationHelper.Serialize(modelsState, new DataServiceContractResolver(this));
                        args.InstanceAnnotations.Add(new ODataInstanceAnnotation("error.modelState",
                            new ODataPrimitiveValue(serializedModelsState)));
                    }
                    // Replaces the wrapper with one that keeps the status and error codes but
                    // carries the inner message and drops one level of nesting.
                    args.Exception = new DataServiceException(dataServiceException.StatusCode, dataServiceException.ErrorCode, message, dataServiceException.MessageLanguage, 
                        dataServiceException.InnerException.InnerException);
                }
            }
        }
        protected override void ReadLogonParameters(object logonParameters) {
            string cookieHeader = ReadRequestHeader("Cookie");
            if (!string.IsNullOrEmpty(cookieHeader)) {
                Dictionary<string, HttpCookie> cookies = HttpCookieExtensions.ParseCookies(cookieHeader);
                // A token cookie takes precedence over the base reader; without one, or for other
                // parameter types, base.ReadLogonParameters runs.
                if (cookies != null && cookies.ContainsKey(AuthenticationTokenCookieKey)) {
                    HttpCookie tokenCookie = cookies[AuthenticationTokenCookieKey];
                    IAuthenticationStandardLogonParameters standardParameters = logonParameters as IAuthenticationStandardLogonParameters;
                    if (standardParameters != null) {
                        try {
                            // Decrypts the token and splits it on ':', taking the first part as
                            // the user name and the last as the password; for example, "a:b" gives
                            // "a" and "b".
                            byte[] token = MachineKey.Decode(tokenCookie.Value, MachineKeyProtection.Encryption);
                            string[] parts = Encoding.UTF8.GetString(token).Split(':');
                            standardParameters.UserName = parts.First();
                            standardParameters.Password = parts.Last();
                        }
                        catch {
                            // Any decode failure clears the cookie and answers 401, so the bad
                            // token is not sent again on the next request.
                            SetEmptyAuthenticationTokenCookie();
                            throw new DataServiceException(401, "Authentication failed");
                        }
                        // Returning here skips base.ReadLogonParameters once the cookie has
                        // supplied the credentials.
                        return;
                    }
                }
            }
            base.ReadLogonParameters(logonParameters);
        }
        protected override void WriteLogonParameters(object logonParameters) {
            base.WriteLogonParameters(logonParameters);
            IAuthenticationStandardLogonParameters standardParameters = logonParameters as IAuthenticationStandardLogonParameters;
            if (standardParameters != null) {
                // Joins the user name and password with ':' to match the split in
                // ReadLogonParameters, then encrypts the result with the machine key.
                byte[] credentials = Encoding.UTF8.GetBytes(standardParameters.UserName + ":" + standardParameters.Password);
                string token = MachineKey.Encode(credentials, MachineKeyProtection.Encryption);
                HttpCookie cookie = new HttpCookie(AuthenticationTokenCookieKey, token);
                cookie.HttpOnly = true;
                // The long expiry keeps the logon until LoggedOff clears it, and
                // CustomizeAuthenticationCookie can still change the cookie before it is written.
                cookie.Expires = DateTime.UtcNow.AddYears(10);
                CustomizeAuthenticationCookie(cookie);
                WriteResponseHeader("Set-Cookie", HttpCookieExtensions.ToSetCookieHeader(cookie));
            }
        }
        /// <summary>
        /// Overridable hook that runs on the cookie just before its Set-Cookie header is written.
        /// </summary>
        protected virtual void CustomizeAuthenticationCookie(HttpCookie cookie) {
        }
        public override object Authenticate(ProcessRequestArgs args) {
            if (Application != null) {
                // Lets a log-off clear the token cookie; Dispose removes this handler.
                Application.LoggedOff += Application_LoggedOff;
            }
            return base.Authenticate(args);
        }
        public override void Dispose() {
            base.Dispose();
            if (Application != null) {
                Application.LoggedOff -= Application_LoggedOff;
            }
        }
        protected override string DefaultAuthenticationMethod {
            get { return "xBasic"; }
        }
    }
}
