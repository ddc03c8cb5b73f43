/*
 * Describes an accordion element whose settings are kept as keyed entries named like their JSON
 * properties. The constructor tags it as "accordion", and Components exposes the panels as plain
 * components to code that walks IComponentsHolder children.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class Accordion : Component, IComponentsHolder {
		public Accordion()
			: base() {
			Type = "accordion";
		}
		[JsonProperty(PropertyName = "panels")]
		public List<Panel> Panels {
			get { return TryGetValue<List<Panel>>("panels"); }
			set { this["panels"] = value; }
		}
		[JsonProperty(PropertyName = "multiple")]
		public bool Multiple {
			get { return TryGetValue<bool>("multiple"); }
			set { this["multiple"] = value; }
		}
		[JsonProperty(PropertyName = "collapsible")]
		public bool Collapsible {
			get { return TryGetValue<bool>("collapsible"); }
			set { this["collapsible"] = value; }
		}
		[JsonProperty(PropertyName = "onInitialized")]
		public object OnInitialized {
			get { return TryGetValue<object>("onInitialized"); }
			set { this["onInitialized"] = value; }
		}
		/// <summary>
		/// Builds a new list on each call, so adding to it leaves Panels unchanged; if Panels is
		/// null, the List constructor throws ArgumentNullException.
		/// </summary>
		public List<Component> Components {
			get {
				return new List<Component>(Panels);
			}
		}
    }
}
