/*
 * Holds theme settings as plain string properties for JSON output. Unlike the component classes,
 * it keeps no keyed entries, and every property is null until set.
 */
using Newtonsoft.Json;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
	public class Theme {
        /// <summary>
        /// The first four properties use camelCase JSON names and the rest use hyphenated ones, so
        /// renaming a JsonProperty changes the key in the serialized output.
        /// </summary>
        [JsonProperty(PropertyName = "colorHue")]
        public string ColorHue {
            get;
            set;
        }
        [JsonProperty(PropertyName = "colorAccent")]
        public string ColorAccent {
            get;
            set;
        }
        [JsonProperty(PropertyName = "colorSelectedText")]
        public string ColorSelectedText {
            get;
            set;
        }
        [JsonProperty(PropertyName = "appearance")]
        public string Appearance {
            get;
            set;
        }
        /// <summary>
        /// Values are passed through untouched, and no color, radius or background value is parsed
        /// or validated here.
        /// </summary>
        [JsonProperty(PropertyName = "base-accent")]
        public string BaseAccent {
            get;
            set;
        }
        [JsonProperty(PropertyName = "base-text-color")]
        public string BaseTextColor {
            get;
            set;
        }
        [JsonProperty(PropertyName = "base-bg")]
        public string BaseBackground {
            get;
            set;
        }
        [JsonProperty(PropertyName = "base-border-color")]
        public string BaseBorderColor {
            get;
            set;
        }
        [JsonProperty(PropertyName = "base-border-radius")]
        public string BaseBorderRadius {
            get;
            set;
        }
        /// <summary>
        /// ToolbarBackground and ToolbarColor map to the separate keys "toolbar-bg" and
        /// "toolbar-color", so setting one does not set the other.
        /// </summary>
        [JsonProperty(PropertyName = "toolbar-bg")]
        public string ToolbarBackground {
            get;
            set;
        }
        [JsonProperty(PropertyName = "slideoutview-bg")]
        public string SlideOutViewBackground {
            get;
            set;
        }
        [JsonProperty(PropertyName = "form-field-item-color")]
        public string FormFieldItemColor {
            get;
            set;
        }
        [JsonProperty(PropertyName = "toolbar-color")]
        public string ToolbarColor {
            get;
            set;
        }
    }
}
