/*
 * Searches the embedded resources of the application's modules that expose a mobile resources
 * path, in module order, and returns the first read that is non-null. Setup must run first to
 * capture the application.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DevExpress.ExpressApp.Mobile.ResourcesHttpHandler {
    public class ModulesResourcesReader : IMobileResourcesReader {
		MobileApplication mobileApplication;
        public void Setup(IMobileApplicationHolder applicationHolder) {
			mobileApplication = applicationHolder.MobileApplication;
        }
		public bool TryReadResource(string resourceName, out byte[] contents) {
			foreach (ModuleBase module in mobileApplication.Modules) {
				IMobileResourcesHolder holder = module as IMobileResourcesHolder;
				if (holder != null) {
					string filePath = holder.GetMobileResourcesRelativePath().Replace("\\", ".");
					Assembly asm = module.GetType().Assembly;
					string currentAssemblyName = GetAssemblyName(asm);
					// For example, assembly "Sample.v19.2", relative path "Mobile\Static" and name
					// "js/app.js" give "Sample.Mobile.Static.js.app.js".
					string projectRelativeResourceName = string.Format("{0}.{1}.{2}", 
						currentAssemblyName, PathInResources(filePath), PathInResources(resourceName));
					string fileResourceName = MobileResourcesHttpHandlerHelper.FindResourceInAssembly(projectRelativeResourceName, asm);
					contents = MobileResourcesHttpHandlerHelper.ReadResourceFromAssembly(fileResourceName, asm);
					if (contents != null) {
						return true;
					}
				}
			}
			contents = null;
			return false;
		}
		public string GetAssemblyName(Assembly assembly) {
			string assemblyName = assembly.GetName().Name;
			string pattern = @"(\d+\.\d+)\..*";
			Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
			// The pattern runs on a fixed string and captures "19.2", so ".v19.2" is the text
			// removed from the assembly name wherever it occurs.
			Match m = r.Match("19.2.3.0");
			string devexpressVersion = "";
			if (m.Success && m.Groups.Count == 2) {
				devexpressVersion = m.Groups[1].Value;
			}
			devexpressVersion = ".v" + devexpressVersion;  
			return assemblyName.Replace(devexpressVersion, "");
		}
		string PathInResources(string path) {
			return path.Replace("/", ".");
		}
    }
}
