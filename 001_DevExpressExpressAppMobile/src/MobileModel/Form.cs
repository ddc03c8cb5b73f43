/*
 * Describes a form element whose settings are keyed entries matching its JSON names. The
 * constructor tags it "form" and seeds a one-column layout with no colon after labels, and
 * Components hands back the Items list itself.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class Form : TitledComponent, IComponentsHolder {
        public Form()
            : base() {
            Type = "form";
			ShowColonAfterLabel = false;
			ColCount = 1;
        }
        /// <summary>
        /// Typed as object rather than bool, so whatever value is assigned is stored and serialized
        /// as given.
        /// </summary>
        [JsonProperty(PropertyName = "showColonAfterLabel")]
        public object ShowColonAfterLabel {
            get { return TryGetValue<object>("showColonAfterLabel"); }
            set { this["showColonAfterLabel"] = value; }
        }
        [JsonProperty(PropertyName = "labelLocation")]
        public string LabelLocation {
            get { return TryGetValue<string>("labelLocation"); }
            set { this["labelLocation"] = value; }
        }
        [JsonProperty(PropertyName = "colCount")]
        public int ColCount {
            get { return TryGetValue<int>("colCount"); }
            set { this["colCount"] = value; }
        }
        [JsonProperty(PropertyName = "items")]
		public List<Component> Items {
            get { return TryGetValue<List<Component>>("items"); }
            set { this["items"] = value; }
        }
        /// <summary>
        /// Returns the same list instance as Items, so changes made through it affect the form; it
        /// is null while items are unset.
        /// </summary>
        public List<Component> Components {
            get { return Items; }
        }
	}
}
