using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
    // A step of client logic; Type names the client's function.
    public class LogicCall {
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
