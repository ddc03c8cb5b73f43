/*
 * Declares a single member: the list of components an implementer exposes.
 */
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Mobile.MobileModel {
    public interface IComponentsHolder {
        List<Component> Components { get; }
    }
}
