/*
 * An obsolete logic call, hidden from designers and code completion and tagged
 * "GetCurrentLocation"; its options are public fields serialized under the names in their
 * JsonProperty attributes.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	[Obsolete("This type is not used anymore.")]
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class LogicGetCurrentLocation : LogicCall {
		[JsonProperty(PropertyName = "enableHighAccuracy")]
		public bool EnableHighAccuracy;
		[JsonProperty(PropertyName = "resultVariableName")]
		public string ResultVariableName;
		[JsonProperty(PropertyName = "errorVariableName")]
		public string ErrorVariableName;
		public LogicGetCurrentLocation() {
			Type = "GetCurrentLocation";
		}
	}
}
