/*
 * Describes a tab that holds group items and an icon. Components copies Items into a new
 * List<Component>, which is needed because a List<GroupItem> is not assignable to it, and throws
 * ArgumentNullException if Items is null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class Tab : TitledComponent, IComponentsHolder {
		[JsonProperty(PropertyName = "items")]
		public List<GroupItem> Items {
			get { return TryGetValue<List<GroupItem>>("items"); }
			set { this["items"] = value; }
		}
		[JsonProperty(PropertyName = "icon")]
		public string Icon {
			get { return TryGetValue<string>("icon"); }
			set { this["icon"] = value; }
		}
		public List<Component> Components {
			get {
				return new List<Component>(Items);
			}
		}
	}
}
