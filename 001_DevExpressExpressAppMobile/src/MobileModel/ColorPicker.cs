/*
 * An editor whose only difference is the "colorpicker" type tag.
 */
using System;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
    public class ColorPicker : Editor {
        public ColorPicker()
            : base() {
            Type = "colorpicker";
        }
    }
}
