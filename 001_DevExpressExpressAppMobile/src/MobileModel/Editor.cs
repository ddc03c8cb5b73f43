namespace DevExpress.ExpressApp.Mobile.MobileModel {
    // A component that edits a value; its Type names the client's editor.
    public class Editor : TitledComponent {
    }
}
