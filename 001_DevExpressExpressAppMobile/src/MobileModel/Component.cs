using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
    // A client component: its values are the dictionary's entries, so only the values set are written to JSON.
    public class Component : NullValueDictionary {
        [JsonProperty(PropertyName = "type")]
        public string Type {
            get { return TryGetValue<string>("type"); }
            set { this["type"] = value; }
        }
    }
}
