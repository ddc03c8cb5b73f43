// Stand-in for DevExpress Dashboard for ASP.NET (DevExpress.DashboardWeb.ASPxDashboard): no browser
// here. Opening a dashboard raises DashboardLoading with its XML (the handler may change it), resolves
// each data connection through the connection-strings provider, raises ConfigureDataConnection and
// CustomParameters, and gives the result back as text.
using System;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Web;

namespace DevExpress.DashboardWeb
{
    public class DashboardLoadingWebEventArgs : EventArgs
    {
        public DashboardLoadingWebEventArgs(XDocument dashboardXml) { DashboardXml = dashboardXml; }
        public XDocument DashboardXml { get; set; }
    }

    public class CustomParametersWebEventArgs : CustomParametersEventArgs
    {
        public CustomParametersWebEventArgs(CustomParametersEventArgs e) : base(e.Parameters) { }
    }

    public class ASPxDashboard
    {
        IDataSourceWizardConnectionStringsProvider connectionStringsProvider;
        public bool EnableCustomSql { get; set; }
        public bool AllowExecutingCustomSql { get; set; }
        public bool AllowExportDashboardItems { get; set; }
        public bool AllowMaximizeItems { get; set; }
        public bool AllowExportDashboard { get; set; }
        public event EventHandler<DashboardConfigureDataConnectionEventArgs> ConfigureDataConnection;
        public event EventHandler<DashboardLoadingWebEventArgs> DashboardLoading;
        public event EventHandler<CustomParametersWebEventArgs> CustomParameters;

        public void SetConnectionStringsProvider(IDataSourceWizardConnectionStringsProvider provider) { connectionStringsProvider = provider; }

        /// <summary>What the browser would show for the dashboard kept as <paramref name="content"/>.</summary>
        public string OpenDashboard(string content)
        {
            Dashboard dashboard = Dashboard.FromContent(content);
            DashboardLoadingWebEventArgs loading = new DashboardLoadingWebEventArgs(dashboard.SaveToXDocument());
            DashboardLoading?.Invoke(this, loading);
            dashboard.LoadFromXDocument(loading.DashboardXml);
            string offered = connectionStringsProvider == null ? "" : string.Join(", ", connectionStringsProvider.GetConnectionDescriptions().Select(d => d.Key + " = "
                + (connectionStringsProvider.GetDataConnectionParameters(d.Key)?.ToString() ?? "(none)")));
            // The Allow and Enable flags only change these text lines here. In ASPxDashboard they
            // turn the matching features on or off in the browser.
            return DashboardText.Open(this, dashboard, name => connectionStringsProvider?.GetDataConnectionParameters(name), ConfigureDataConnection,
                (s, e) => CustomParameters?.Invoke(s, new CustomParametersWebEventArgs(e)), null,
                "Custom SQL: " + (EnableCustomSql && AllowExecutingCustomSql ? "allowed" : "not allowed"),
                "Export: " + (AllowExportDashboard && AllowExportDashboardItems ? "allowed" : "not allowed"),
                "Maximize items: " + (AllowMaximizeItems ? "allowed" : "not allowed"),
                "Connections offered: " + offered);
        }
    }
}
