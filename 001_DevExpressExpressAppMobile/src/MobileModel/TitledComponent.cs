using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
    public class TitledComponent : Component {
        [JsonProperty(PropertyName = "title")]
        public string Title {
            get { return TryGetValue<string>("title"); }
            set { this["title"] = value; }
        }
        // The client finds the view model of a custom component by the component's class name.
        protected void FillViewModels() {
            Type = GetType().Name;
        }
    }
}
