/*
 * Reads resources embedded in this assembly under ResourcesPrefix, and a null read reports not
 * found; Setup does nothing.
 */
using System;
using System.Reflection;

namespace DevExpress.ExpressApp.Mobile.ResourcesHttpHandler {
    public class XafMobileAssemblyResourcesReader : IMobileResourcesReader {
		public const string ResourcesPrefix = "DevExpress.ExpressApp.Mobile.Resources.Static.";
        public void Setup(IMobileApplicationHolder applicationHolder) {
        }
		public bool TryReadResource(string resourceName, out byte[] contents) {
			string fileResourceName = CalculateResourceName(resourceName);
			string resourceFullName = MobileResourcesHttpHandlerHelper.FindResourceInAssembly(fileResourceName, Assembly.GetExecutingAssembly());
			contents = MobileResourcesHttpHandlerHelper.ReadResourceFromCurrentAssembly(resourceFullName);
			return contents != null;
		}
		/// <summary>
		/// Slashes become dots to match embedded resource naming; for example, "js/app.js" becomes
		/// ResourcesPrefix + "js.app.js".
		/// </summary>
		public string CalculateResourceName(string path) {
            path = ResourcesPrefix + path.Replace("/", ".");
            return path;
        }
    }
}
