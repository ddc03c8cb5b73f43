/*
 * Looks up an embedded resource by name, ignoring case, and reads it whole into a byte array. A
 * lookup result can go straight into the read, since a null name just yields null. The last method
 * reads from the assembly that holds this helper.
 */
using System;
using System.IO;
using System.Reflection;

namespace DevExpress.ExpressApp.Mobile.ResourcesHttpHandler {
    public static class MobileResourcesHttpHandlerHelper {
        // The manifest resource name that matches, ignoring case (client paths may differ in case), or null.
        public static string FindResourceInAssembly(string resourceName, Assembly assembly) {
            // The first case-insensitive match wins, so for names that differ only in case,
            // whichever the assembly lists first is returned.
            foreach (string name in assembly.GetManifestResourceNames()) {
                if (string.Equals(name, resourceName, StringComparison.OrdinalIgnoreCase)) {
                    return name;
                }
            }
            return null;
        }
        public static byte[] ReadResourceFromAssembly(string resourceFullName, Assembly assembly) {
            if (resourceFullName == null) {
                return null;
            }
            using (Stream stream = assembly.GetManifestResourceStream(resourceFullName)) {
                // A name the assembly does not carry also gives null.
                if (stream == null) {
                    return null;
                }
                MemoryStream result = new MemoryStream();
                stream.CopyTo(result);
                return result.ToArray();
            }
        }
        public static byte[] ReadResourceFromCurrentAssembly(string resourceFullName) {
            return ReadResourceFromAssembly(resourceFullName, typeof(MobileResourcesHttpHandlerHelper).Assembly);
        }
    }
}
