/*
 * A marker attribute with no members that may be placed only on classes.
 */
using System;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
    [AttributeUsage(AttributeTargets.Class)]
    public class DisableDefaultStylesApplyingAttribute : Attribute {
    }
}
