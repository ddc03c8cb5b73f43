using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace DevExpress.ExpressApp.Mobile.Services {
    public class JsonSerializationHelper {
        // JSON text as plain values: objects become IDictionary<string, object>, arrays List<object>.
        public object DeserializeObject(string json) {
            return ToPlain(JToken.Parse(json));
        }
        object ToPlain(JToken token) {
            switch (token.Type) {
                case JTokenType.Object:
                    return ((JObject)token).Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value));
                case JTokenType.Array:
                    return token.Select(ToPlain).ToList();
                default:
                    return ((JValue)token).Value;
            }
        }
        // Unset (null) values are left out, as components leave out the values never set.
        public static string Serialize(object value, IContractResolver contractResolver) {
            return JsonConvert.SerializeObject(value, new JsonSerializerSettings {
                ContractResolver = contractResolver,
                NullValueHandling = NullValueHandling.Ignore
            });
        }
    }
    // Writes the data service's answers: objects with their property names, ISerializable ignored.
    public class DataServiceContractResolver : DefaultContractResolver {
        public DataServiceContractResolver(object dataService) {
            IgnoreSerializableInterface = true;
        }
    }
}
