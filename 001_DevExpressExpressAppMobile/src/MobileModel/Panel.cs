/*
 * Describes a panel with an icon and an expanded flag. Its Components hides the inherited member
 * with one stored under the "components" key, so which member runs depends on the static type the
 * caller holds.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class Panel : TitledComponent, IComponentsHolder {
		[JsonProperty(PropertyName = "components")]
		new public List<Component> Components {
			get { return TryGetValue<List<Component>>("components"); }
			set { this["components"] = value; }
		}
		[JsonProperty(PropertyName = "icon")]
		public string Icon {
			get { return TryGetValue<string>("icon"); }
			set { this["icon"] = value; }
		}
		[JsonProperty(PropertyName = "expanded")]
		public bool Expanded {
			get { return TryGetValue<bool>("expanded"); }
			set { this["expanded"] = value; }
		}
	}
}
