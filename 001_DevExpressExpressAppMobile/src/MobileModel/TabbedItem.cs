/*
 * Describes a tabbed form item tagged "tabbed" through the "itemType" entry; its Components copies
 * Tabs into a new list and throws if Tabs is null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class TabbedItem : Component, IComponentsHolder {
		public TabbedItem()
			: base() {
			this["itemType"] = "tabbed";
		}
		[JsonProperty(PropertyName = "tabs")]
		public List<Tab> Tabs {
			get { return TryGetValue<List<Tab>>("tabs"); }
			set { this["tabs"] = value; }
		}
		public List<Component> Components {
			get {
				return new List<Component>(Tabs);
			}
		}
	}
}
