using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.BusinessObjects
{
    /// <summary>
    /// Small shortcuts for controllers that show an object in a popup and read it back.
    /// </summary>
    public static class XafHelper
    {
        /// <summary>The object shown in the popup window the user accepted (null when there is none).</summary>
        public static object GetPopupWindowCurrentObject(PopupWindowShowActionExecuteEventArgs e)
        {
            return e.PopupWindowViewCurrentObject;
        }

        /// <summary>A detail view of <paramref name="obj"/> in <paramref name="objectSpace"/>, e.g. for a popup window.</summary>
        public static DetailView GetDetailView(XafApplication application, IObjectSpace objectSpace, object obj)
        {
            return application.CreateDetailView(objectSpace, obj, true);
        }
    }
}
