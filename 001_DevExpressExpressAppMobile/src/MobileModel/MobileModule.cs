/*
 * Describes a client module for JSON output by its name, source path and whether it is created on
 * run.
 */
using System;
using Newtonsoft.Json;


namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class MobileModule {
		private string source = "";
		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }
		[JsonProperty(PropertyName = "src")]
		public string Source {
			get {
				// A source explicitly set to null stays null, and an empty one becomes "modules/"
				// plus the lowercased Name; for example, Name "Maps" gives "modules/maps", which
				// requires Name to be non-null.
				if (source == null) {
					return null;
				}
				return !string.IsNullOrEmpty(source) ? source : string.Format("modules/{0}", Name.ToLower());
			}
			set { source = value; }
		}
		[JsonProperty(PropertyName = "createOnRun")]
		public bool CreateOnRun { get; set; }
	}
}
