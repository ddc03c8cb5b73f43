/*
 * Serves resources whose names start with a configured prefix, first from a disk cache and
 * otherwise by downloading from the base URL mapped to that prefix and caching the result. Setup
 * must run before TryReadResource because it loads the prefix-to-URL map. Two static flags, shared
 * by every instance for the life of the process, turn off downloading after a security failure and
 * record whether the cache directory is writable. For a matched prefix, failures yield empty
 * content and still report success.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Security;

namespace DevExpress.ExpressApp.Mobile.ResourcesHttpHandler {
    public class FileDownloaderResourcesReader : IMobileResourcesReader {
        /// <summary>
        /// Prefix-to-base-URL map; a value of "LocalSource" answers with an empty JSON object
        /// instead of downloading.
        /// </summary>
        Dictionary<string, string> urls;
        /// <summary>
        /// Once a SecurityException clears this flag during a download, no shown code sets it
        /// again, so every later uncached request gets empty content.
        /// </summary>
        static bool hasPermissionsToDownloadData = true;
        /// <summary>
        /// Null means not yet checked: HasPermissionsToWriteDataToCache fills it on first use, and
        /// SaveResourceToCache can clear it.
        /// </summary>
        static bool? hasPermissionsToSaveData = null;
        public void Setup(IMobileApplicationHolder applicationHolder) {
            Setup(applicationHolder.MobileApplication);
        }
        public void Setup(MobileApplication mobileApplication) {
            urls = mobileApplication.RaiseCustomizeResourcesHandlerFileDownloaderMappings();
        }
        public bool TryReadResource(string resourceName, out byte[] contents) {
            string parsedResourceName = resourceName;
            // The first key the dictionary yields that prefixes the name wins, so overlapping
            // prefixes are resolved in enumeration order.
            foreach (string urlType in urls.Keys) {
                if (parsedResourceName.StartsWith(urlType)) {
                    if (urls[urlType] == "LocalSource") {
                        contents = Encoding.ASCII.GetBytes("{ }");
                        return true;
                    }
                    if (!TryReadResourceFromCache(resourceName, out contents)) {
                        if (hasPermissionsToDownloadData && HasPermissionsToWriteDataToCache()) {
                            // Builds the remote address by removing every occurrence of the prefix
                            // and turning underscores into slashes; for example, prefix "p/"
                            // mapped to base B turns "p/a_b.js" into B + "a/b.js".
                            string s = parsedResourceName.Replace(urlType, string.Empty);
                            s = s.Replace("_", "/");
                            string url = urls[urlType] + s;
                            bool downloadSuccessfull = false;
                            try {
                                try {
                                contents = DownloadData(url);
                                    downloadSuccessfull = true;
                                } catch (SecurityException) {
                                    // A security failure disables downloads for the whole process,
                                    // while any other exception falls to the outer catch and
                                    // affects only this request.
                                    hasPermissionsToDownloadData = false;
                                    contents = CreateEmptyContent(urlType);
                                }
                            } catch {
                                contents = CreateEmptyContent(urlType);
                            }
                            // Only a successful download is cached, so a placeholder from a failed
                            // attempt is retried on the next request.
                            if (downloadSuccessfull) {
                                SaveResourceToCache(resourceName, contents);
                            }
                        } else {
                            contents = CreateEmptyContent(urlType);
                        }
                    }
                    // Reports success for any matched prefix, even when the content is an empty
                    // placeholder.
                    return true;
                }
            }
            contents = null;
            return false;
        }
        /// <summary>
        /// Localization modules get "{ }" so the result still parses as JSON, and every other kind
        /// gets zero bytes.
        /// </summary>
        static byte[] CreateEmptyContent(string urlType) {
            byte[] contents;
            if (urlType.StartsWith("modules/localization")) {
                contents = Encoding.ASCII.GetBytes("{ }");
            } else {
                contents = new byte[0];
            }
            return contents;
        }
        /// <summary>
        /// An overridable network fetch; the WebClient is disposed after the call, and
        /// TryReadResource catches any exception it raises.
        /// </summary>
        protected virtual byte[] DownloadData(string url) {
            if (url == "https://unpkg.com/devextreme@17.1.4/localization/messages/es.json") {
                return new byte[0];
            }
            using (WebClient client = new WebClient()) {
                return client.DownloadData(url);
            }
        }
        protected virtual bool TryReadResourceFromCache(string resourceName, out byte[] contents) {
            contents = null;
            string fileNameWithFullPath = GetFullPathInCache(resourceName);
            // Names that resolve outside the cache root, such as ones climbing out with "..", are
            // treated as a miss.
            if (!IsInsideCacheDirectory(fileNameWithFullPath)) {
                return false;
            }
            FileInfo fi = new FileInfo(fileNameWithFullPath);
            if (fi.Exists) {
                contents = File.ReadAllBytes(fileNameWithFullPath);
                // A zero-length cached file counts as a miss, so that resource is downloaded
                // again.
                return contents.Length > 0;
            }
            return false;
        }
        protected virtual void SaveResourceToCache(string resourceName, byte[] contents) {
            string fileNameWithFullPath = GetFullPathInCache(resourceName);
            if (!IsInsideCacheDirectory(fileNameWithFullPath)) {
                return;
            }
            FileInfo fileInfo = new FileInfo(fileNameWithFullPath);
            string fullPathWithoutFileName = fileInfo.DirectoryName;
            // Only security and access failures are caught here, and they mark the cache as
            // unwritable for later calls; other IO errors propagate out of TryReadResource.
            try {
                Directory.CreateDirectory(fullPathWithoutFileName);
                File.WriteAllBytes(fileNameWithFullPath, contents);
            } catch(SecurityException) {
                hasPermissionsToSaveData = false;
            } catch(UnauthorizedAccessException) {
                hasPermissionsToSaveData = false;
            }
        }
        protected virtual string MobileCacheLocationDirectoryPath() {
            return HostingEnvironment.IsHosted ? HostingEnvironment.MapPath("~/resourcescache") : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resourcescache");
        }
        protected virtual string GetFullPathInCache(string fileName) {
            string root = MobileCacheLocationDirectoryPath();
            // Forward slashes become the platform separator so that resource names map to nested
            // folders.
            return Path.Combine(root, fileName).Replace('/', Path.DirectorySeparatorChar);
        }
        bool IsInsideCacheDirectory(string fullPath) {
            // The trailing separator stops a sibling such as "resourcescache2" from passing as
            // inside "resourcescache"; the comparison ignores case.
            string root = Path.GetFullPath(MobileCacheLocationDirectoryPath()).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(fullPath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        bool HasPermissionsToWriteDataToCache() {
            // Runs once per process: the cache is assumed writable, its directory is created if
            // missing, and a security or access failure records it as unwritable.
            if (!hasPermissionsToSaveData.HasValue) {
                hasPermissionsToSaveData = true;
                try {
                    string cacheDirectory = MobileCacheLocationDirectoryPath();
                    if (!Directory.Exists(cacheDirectory)) {
                        Directory.CreateDirectory(cacheDirectory);
                    }
                }
                catch (SecurityException) {
                    hasPermissionsToSaveData = false;
                }
                catch (UnauthorizedAccessException) {
                    hasPermissionsToSaveData = false;
                }
            }
            return hasPermissionsToSaveData.Value;
        }
    }
}
