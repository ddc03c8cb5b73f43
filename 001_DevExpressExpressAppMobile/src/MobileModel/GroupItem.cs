/*
 * Describes a group inside a form. It is tagged through the "itemType" entry rather than Type,
 * keeps its caption and column settings as keyed entries, and exposes its Items list directly as
 * Components.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class GroupItem : TitledComponent, IComponentsHolder {
		public GroupItem() : base() {
			this["itemType"] = "group";
		}
		[JsonProperty(PropertyName = "caption")]
		public string Caption {
			get { return TryGetValue<string>("caption"); }
			set { this["caption"] = value; }
		}
		[JsonProperty(PropertyName = "colCount")]
		public int ColCount {
			get { return TryGetValue<int>("colCount"); }
			set { this["colCount"] = value; }
		}
		/// <summary>
		/// Maps a screen key to the column count used on that screen.
		/// </summary>
		[JsonProperty(PropertyName = "colCountByScreen")]
		public Dictionary<string, int> ColCountByScreen {
			get { return TryGetValue<Dictionary<string, int>>("colCountByScreen"); }
			set { this["colCountByScreen"] = value; }
		}
        [JsonProperty(PropertyName = "items")]
		public List<Component> Items {
            get { return TryGetValue<List<Component>>("items"); }
            set { this["items"] = value; }
        }
    	/// <summary>
    	/// Plain auto-properties, held outside the keyed entries the other properties use and
    	/// carrying no JsonProperty name.
    	/// </summary>
    	public bool IsCollapsible { get; set; }
		public bool IsCollapsed { get; set; }

        public List<Component> Components {
            get { return Items; }
        }
	}
	
}
