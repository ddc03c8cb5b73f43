namespace DevExpress.ExpressApp.Mobile.ResourcesHttpHandler {
    // Reads a resource the mobile client asks for (a path such as "modules/localization/es.json").
    public interface IMobileResourcesReader {
        void Setup(IMobileApplicationHolder applicationHolder);
        bool TryReadResource(string resourceName, out byte[] contents);
    }
    public interface IMobileApplicationHolder {
        MobileApplication MobileApplication { get; }
    }
    // A module that carries mobile resources embedded in its assembly under this folder.
    public interface IMobileResourcesHolder {
        string GetMobileResourcesRelativePath();
    }
}
