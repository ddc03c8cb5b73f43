/*
 * Serves resources from a folder named by the "XafMobileStaticFilesLocation" app setting, and
 * finds nothing when that setting is missing or empty. The folder is resolved against the hosting
 * root or the application base directory and validated on every call. Only files that exist and
 * lie under the folder are read. Setup does nothing, so no call order is required.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Configuration;

namespace DevExpress.ExpressApp.Mobile.ResourcesHttpHandler {
    public class FileSystemResourcesReader : IMobileResourcesReader {
        public const string configFileResourcesDirectoryVariableName = "XafMobileStaticFilesLocation";
        public void Setup(IMobileApplicationHolder applicationHolder) {
        }
        public bool TryReadResource(string resourceName, out byte[] contents) {
            string parsedResourceName = resourceName;
            string relativeAdditionalStaticFilesPath = ConfigurationManager.AppSettings[configFileResourcesDirectoryVariableName];
            if (relativeAdditionalStaticFilesPath != null && relativeAdditionalStaticFilesPath.Length > 0) {
                string additionalFileLocation = parsedResourceName.Replace('/', Path.DirectorySeparatorChar);
                string additionalDirectoryFullPath = MobileStaticFilesLocationDirectoryPath(relativeAdditionalStaticFilesPath);
                // Throws ConfigurationErrorsException when the folder is the project root itself
                // or does not exist, so a bad setting fails each request instead of falling
                // through.
                CheckAdditionalStaticDirectoryPathCorrectness(additionalDirectoryFullPath);
                string rootRevirected = Path.Combine(additionalDirectoryFullPath, additionalFileLocation);
                string[] revirectedPaths = new string[] { rootRevirected };
                // The trailing separator stops a sibling folder whose name merely starts the same
                // way from counting as inside.
                string additionalDirectoryPrefix = additionalDirectoryFullPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                foreach (string s in revirectedPaths) {
                    FileInfo additionallFi = new FileInfo(s);
                    // FileInfo.FullName is normalized, so a name that climbs out with ".." fails
                    // this prefix test and the file is not read.
                    if (additionallFi.Exists && additionallFi.FullName.StartsWith(additionalDirectoryPrefix)) {
                        contents = File.ReadAllBytes(s);
                        return true;
                    }
                }
            }
            contents = null;
            return false;
        }
        protected virtual string MobileStaticFilesLocationDirectoryPath(string relativeDirectoryPath) {
            // Outside hosting, the path is made absolute and stripped of a trailing separator,
            // matching the form GetProjectRootPath produces for the equality check.
            return HostingEnvironment.IsHosted ? HostingEnvironment.MapPath("~/" + relativeDirectoryPath) : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativeDirectoryPath)).TrimEnd(Path.DirectorySeparatorChar);
        }
        protected virtual string GetProjectRootPath() {
            return HostingEnvironment.IsHosted ? HostingEnvironment.MapPath("~") : AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }
        protected virtual void CheckAdditionalStaticDirectoryPathCorrectness(string additionalStaticDirectoryFullPath) {
            string projectRootFullPath = GetProjectRootPath();
            // Uses plain string equality, so the root is rejected only when both paths come back
            // in identical form.
            if (projectRootFullPath == additionalStaticDirectoryFullPath) {
                throw new ConfigurationErrorsException("The root project directory cannot be specified via the XafMobileStaticFilesLocation option in the web.config file. Please choose any subdirectory.");
            }
            else if (!Directory.Exists(additionalStaticDirectoryFullPath)) {
                throw new ConfigurationErrorsException("The directory specified via the XafMobileStaticFilesLocation option in the web.config file doesn't exist.");
            }
        }
    }
}
