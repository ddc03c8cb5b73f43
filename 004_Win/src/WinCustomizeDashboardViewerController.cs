/*
 * Customizes the dashboard viewer inside detail views of IDashboardData objects. It enables
 * printing of dashboard items and fills known dashboard parameters with default values each time
 * CustomParameters fires. It also supplies the ConnectionString configuration entry to data
 * connections named Program Connection. The viewer control may already exist at activation or be
 * created later, so customization is applied in both cases.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Dashboards.Win;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using System;
using System.Configuration;
using DevExpress.Data;
using JalmeFen.Module.BusinessObjects.System;

public class WinCustomizeDashboardViewerController : ObjectViewController<DetailView, IDashboardData>
{
    protected override void OnActivated()
    {
        base.OnActivated();
        // Only a view item with the id DashboardViewer and of this Win type is customized. With
        // any other layout, the controller does nothing.
        WinDashboardViewerViewItem dashboardViewerViewItem = View.FindItem("DashboardViewer") as WinDashboardViewerViewItem;
        if (dashboardViewerViewItem != null)
        {
            // The control may already exist when the controller activates, so it is customized
            // immediately. ControlCreated covers a viewer created afterwards.
            if (dashboardViewerViewItem.Viewer != null)
            {
                CustomizeDashboardViewer(dashboardViewerViewItem.Viewer);
            }
            dashboardViewerViewItem.ControlCreated += DashboardViewerViewItem_ControlCreated;
        }
        
    }

    private void DashboardViewerViewItem_ControlCreated(object sender, EventArgs e)
    {
            // sender is the view item that raised the event, now holding its newly created Viewer.
            WinDashboardViewerViewItem dashboardViewerViewItem = sender as WinDashboardViewerViewItem;
            CustomizeDashboardViewer(dashboardViewerViewItem.Viewer);
    }

    private void CustomizeDashboardViewer(DevExpress.DashboardWin.DashboardViewer dashboardViewer)
    {
        dashboardViewer.AllowPrintDashboardItems = true;
        dashboardViewer.CustomParameters += DashboardViewer_CustomParameters;
        dashboardViewer.ConfigureDataConnection += DashboardViewer_ConfigureDataConnection;
    }

    /// <summary>
    /// Each parameter is assigned only when the dashboard declares one with that exact,
    /// case-sensitive name. Every call sets the values again.
    /// </summary>
    private void DashboardViewer_CustomParameters(object sender, DevExpress.DashboardCommon.CustomParametersEventArgs e)
    {
        // BeginDate receives the StartOfWeek result for today with Monday as the first day.
        // EndDate and Tarih receive today.
        var bas = DateTimeExtensions.StartOfWeek(DateTime.Today, DayOfWeek.Monday);
        var bug = DateTime.Today;
        // Yil is the previous year's number: for a current year Y, it is Y - 1.
        var onceki = DateTime.Today.Year - 1;
        // Ay, DepoKodu and the four code parameters receive fixed values: 0, -1 and empty strings.
        var ay = 0;
        var depo = -1;
        var plasiyer = "";
        var stok = "";
        var cari = "";
        var marka = "";
        IParameter tarih = e.Parameters.Find(p => p.Name == "Tarih");
        if (tarih != null) tarih.Value = bug;
        IParameter basT = e.Parameters.Find(p => p.Name == "BeginDate");
        if (basT != null) basT.Value = bas;
        IParameter bugT = e.Parameters.Find(p => p.Name == "EndDate");
        if (bugT != null) bugT.Value = bug;
        IParameter prmYil = e.Parameters.Find(p => p.Name == "Yil");
        if (prmYil != null) prmYil.Value = onceki;
        IParameter prmAy = e.Parameters.Find(p => p.Name == "Ay");
        if (prmAy != null) prmAy.Value = ay;
        IParameter prmDepoKodu = e.Parameters.Find(p => p.Name == "DepoKodu");
        if (prmDepoKodu != null) prmDepoKodu.Value = depo;
        IParameter prmPlasiyerKodu = e.Parameters.Find(p => p.Name == "PlasiyerKodu");
        if (prmPlasiyerKodu != null) prmPlasiyerKodu.Value = plasiyer;
        IParameter prmStokKodu = e.Parameters.Find(p => p.Name == "StokKodu");
        if (prmStokKodu != null) prmStokKodu.Value = stok;
        IParameter prmMusteriKodu = e.Parameters.Find(p => p.Name == "MusteriKodu");
        if (prmMusteriKodu != null) prmMusteriKodu.Value = cari;
        IParameter prmMarkaKodu = e.Parameters.Find(p => p.Name == "MarkaKodu");
        if (prmMarkaKodu != null) prmMarkaKodu.Value = marka;

    }

    private void DashboardViewer_ConfigureDataConnection(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e)
    {
        // This uses the same name and configuration entry as the designer controller, so a
        // dashboard built there connects the same way here. Other connection names keep their
        // stored parameters.
        if (e.ConnectionName == "Program Connection")
        {
            DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters parameters = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
            parameters.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            e.ConnectionParameters = parameters;
        }
    }

    protected override void OnDeactivated()
    {
        WinDashboardViewerViewItem dashboardViewerViewItem = View.FindItem("DashboardViewer") as WinDashboardViewerViewItem;
        if (dashboardViewerViewItem != null)
        {
            // Detaches the handler added in OnActivated, locating the item through the same id.
            dashboardViewerViewItem.ControlCreated -= DashboardViewerViewItem_ControlCreated;
        }
        base.OnDeactivated();
    }
}
