/*
 * Configures the dashboard control on dashboard detail views. Activation finds the
 * "DashboardViewer" item and applies the settings at once if its control already exists, and again
 * through ControlCreated whenever a new control is made; deactivation drops that subscription. The
 * settings limit custom SQL to Admin and route the "Program Connection" name to the configured
 * connection string. They also hook two events: DashboardLoading rewrites the stored layout to fix
 * PlasiyerKodu for non-Admin users, and CustomParameters fills the known parameters with default
 * values.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Dashboards.Web;
using JalmeFen.Module.BusinessObjects.System;
using JalmeFen.Module.Web.Controllers;
using DevExpress.ExpressApp.Dashboards;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Web;
using DevExpress.DashboardWeb;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Data;
using System.Runtime.CompilerServices;
using System.Configuration;

public class WebDashboardCustomizeController : ObjectViewController<DetailView, IDashboardData>
{
    protected override void OnActivated()
    {
        base.OnActivated();
        // Access the Web Dashboard Actions Controller.
        WebDashboardActionsController webDashboardActionsController = Frame.GetController<WebDashboardActionsController>();


        // Search for the WebDashboardViewerViewItem.
        WebDashboardViewerViewItem webDashboardViewerViewItem = ((CompositeView)View).FindItem("DashboardViewer") as WebDashboardViewerViewItem;

        // FindItem returns null when the view has no such item, and then nothing is configured.
        if (webDashboardViewerViewItem != null)
        {
            // A control created before activation would miss ControlCreated, so it is customized
            // here. Later controls are handled by the subscription below.
            if (webDashboardViewerViewItem.DashboardControl != null)
            {
                CustomizeDashboardDesigner(webDashboardViewerViewItem.DashboardControl);
            }
            webDashboardViewerViewItem.ControlCreated += DashboardViewerViewItem_ControlCreated;
        }

    }

    /// <summary>
    /// The sender is the view item whose control was just created.
    /// </summary>
    private void DashboardViewerViewItem_ControlCreated(object sender, EventArgs e)
    {
        WebDashboardViewerViewItem webDashboardViewerViewItem = sender as WebDashboardViewerViewItem;
        CustomizeDashboardDesigner(webDashboardViewerViewItem.DashboardControl);
    }

    /// <summary>
    /// Sets the per-user flags on one dashboard control and attaches the data connection,
    /// connection list, loading and parameter handlers to it.
    /// </summary>
    private void CustomizeDashboardDesigner(DevExpress.DashboardWeb.ASPxDashboard dashboard)
    {
        // Only Admin, whose dashboards DashboardLoading leaves unfiltered, writes and runs custom SQL.
        dashboard.EnableCustomSql = SecuritySystem.CurrentUserName == "Admin";
        dashboard.AllowExecutingCustomSql = SecuritySystem.CurrentUserName == "Admin";
        dashboard.ConfigureDataConnection += DashboardViewer_ConfigureDataConnection;
        // The provider decides which connection names the data source wizard offers.
        dashboard.SetConnectionStringsProvider(new MyDataSourceWizardConnectionStringsProvider());
        dashboard.DashboardLoading += Dashboard_DashboardLoading;
        dashboard.CustomParameters += DashboardDesigner_CustomParameters;

        // Export and maximize are allowed for every user, unlike custom SQL.
        dashboard.AllowExportDashboardItems = true;
        dashboard.AllowMaximizeItems = true;
        dashboard.AllowExportDashboard = true;
    }

    /// <summary>
    /// Works on a copy of the layout. The XML is parsed into a Dashboard, the PlasiyerKodu
    /// parameter is changed, and the result is written back so that the control loads the edited
    /// version.
    /// </summary>
    private void Dashboard_DashboardLoading(object sender, DevExpress.DashboardWeb.DashboardLoadingWebEventArgs e)
    {
        DevExpress.DashboardCommon.Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
        dashboard.LoadFromXDocument(e.DashboardXml);
        DateTime Bugun = DateTime.Today.AddDays(1).AddMilliseconds(-1);
        DateTime BuAyBasiTarihi = new DateTime(Bugun.Year, Bugun.Month, 1, 0, 0, 0);
        DateTime GecenYilBugun = Bugun.AddYears(-1);
        DashboardParameter myParameter = dashboard.Parameters.FindFirst(p => p.Name == "PlasiyerKodu");
        // A dashboard without a PlasiyerKodu parameter goes through unchanged.
        if (myParameter != null)
        {
            using IObjectSpace objectSpace = Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            object Eleman = objectSpace.GetObject<string>(SecuritySystem.CurrentUserName);
            if (Eleman != null)
            {
                // For Admin, or a null lookup, the parameter keeps the value saved with the
                // dashboard.
                if (Eleman.ToString() != "Admin")
                {
                    myParameter.Value = Eleman.ToString();
                }
            }
        }

        // Without this assignment the edits made to the parsed copy would be lost.
        e.DashboardXml = dashboard.SaveToXDocument();


    }

    /// <summary>
    /// Assigns default values on each request to those parameters named below that the dashboard
    /// defines. Names it lacks are skipped, because Find returns null for them.
    /// </summary>
    private void DashboardDesigner_CustomParameters(object sender, CustomParametersWebEventArgs e)
    {

        DateTime GununBaslangici = DateTime.Today.StartOfWeek(DayOfWeek.Monday);
        DateTime Bugun = DateTime.Today;
        int ThisYear = DateTime.Today.Year + 1;
        int ThisMonth = 0;
        int DepoKodu = -1;
        // Runs after DashboardLoading and overwrites its values, so a non-Admin keeps their own code here too.
        string PlasiyerKodu = SecuritySystem.CurrentUserName == "Admin" ? "" : SecuritySystem.CurrentUserName;
        string StokKodu = "";
        string MusteriKodu = "";
        string MarkaKodu = "";

        IParameter parameter = e.Parameters.Find(p => p.Name == "Tarih");
        if (parameter != null)
            parameter.Value = Bugun;

        parameter = e.Parameters.Find(p => p.Name == "BeginDate");
        if (parameter != null)
            parameter.Value = GununBaslangici;

        parameter = e.Parameters.Find(p => p.Name == "EndDate");
        if (parameter != null)
            parameter.Value = Bugun;

        parameter = e.Parameters.Find(p => p.Name == "Yil");
        if (parameter != null)
            parameter.Value = ThisYear;

        parameter = e.Parameters.Find(p => p.Name == "Ay");
        if (parameter != null)
            parameter.Value = ThisMonth;


        parameter = e.Parameters.Find(p => p.Name == "DepoKodu");
        if (parameter != null)
            parameter.Value = DepoKodu;


        parameter = e.Parameters.Find(p => p.Name == "PlasiyerKodu");
        if (parameter != null)
            parameter.Value = PlasiyerKodu;

        parameter = e.Parameters.Find(p => p.Name == "StokKodu");
        if (parameter != null)
            parameter.Value = StokKodu;

        parameter = e.Parameters.Find(p => p.Name == "MusteriKodu");
        if (parameter != null)
            parameter.Value = MusteriKodu;


        parameter = e.Parameters.Find(p => p.Name == "MarkaKodu");
        if (parameter != null)
            parameter.Value = MarkaKodu;

    }

    /// <summary>
    /// Only "Program Connection" is replaced, using the raw "ConnectionString" entry from the
    /// configuration file; other names keep the parameters already resolved. If that entry is
    /// missing, the indexer returns null and the line throws.
    /// </summary>
    private void DashboardViewer_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
    {
        if (e.ConnectionName == "Program Connection")
            e.ConnectionParameters = new CustomStringConnectionParameters() { ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString };
    }

    /// <summary>
    /// Unsubscribing keeps a reused view item from calling this controller after the controller is
    /// deactivated.
    /// </summary>
    protected override void OnDeactivated()
    {
        WebDashboardViewerViewItem webDashboardViewerViewItem = ((CompositeView)View).FindItem("DashboardViewer") as WebDashboardViewerViewItem;
        if (webDashboardViewerViewItem != null)
        {
            webDashboardViewerViewItem.ControlCreated -= DashboardViewerViewItem_ControlCreated;
        }
        base.OnDeactivated();

    }
}
