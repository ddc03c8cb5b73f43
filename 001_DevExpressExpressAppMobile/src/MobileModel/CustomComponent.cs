/*
 * Calls FillViewModels during construction, after the TitledComponent base constructor has run.
 */
namespace DevExpress.ExpressApp.Mobile.MobileModel {
    public class CustomComponent : TitledComponent {
        public CustomComponent() : base() {
            FillViewModels();
        }
    }
}
