/*
 * Extends dashboard editing for object views whose objects implement IDashboardData. An import
 * action opens a popup prefilled with the current design text and, on accept, writes any non-empty
 * text back to Content and commits it. While the controller is active, each designer created by
 * WinShowDashboardDesignerController is set to undock on close and to allow custom SQL. Each such
 * designer also gets a Program Connection built from the ConnectionString configuration entry.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Dashboards.Win;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects;
using JalmeFen.Module.BusinessObjects.NonPersistent;
using System.Configuration;

public class WinCustomizeDashboardDesignerController : ObjectViewController<ObjectView, IDashboardData>
{
    public WinCustomizeDashboardDesignerController()
    {
        
        // Requires exactly one selected object, because Execute writes into View.CurrentObject.
        PopupWindowShowAction popupWindowShowAction = new PopupWindowShowAction(this, "pwsasaImportDashboardDesign", PredefinedCategory.Edit)
        {
            ImageName = "Action_Open",
            Caption ="Import Dashboard Design",
            SelectionDependencyType = SelectionDependencyType.RequireSingleObject,
        };
        // CustomizePopupWindowParams builds the popup view before it opens. Execute runs only when
        // the popup is accepted.
        popupWindowShowAction.CustomizePopupWindowParams += Pwsa_CustomizePopupWindowParams;
        popupWindowShowAction.Execute += Pwsa_Execute;

    }

    protected override void OnActivated()
    {
        base.OnActivated();
        WinShowDashboardDesignerController controller = Frame.GetController<WinShowDashboardDesignerController>();
        // Paired with the removal in OnDeactivated, so repeated activations do not stack handlers
        // on the same manager.
        controller.DashboardDesignerManager.DashboardDesignerCreated += DashboardDesignerManager_DashboardDesignerCreated;
    }

    private void Pwsa_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
    {
        IDashboardData currentObject = View.CurrentObject as IDashboardData;
        if (currentObject == null) return;
        NPUserMessage xobj = XafHelper.GetPopupWindowCurrentObject(e) as NPUserMessage;
        if (xobj == null) return;
        // Null or empty text leaves Content untouched and commits nothing.
        if (string.IsNullOrEmpty(xobj.MessageText)) return;
        currentObject.Content = xobj.MessageText;
        // Only the text crosses over from the popup's separate object space. Committing
        // View.ObjectSpace saves the new Content immediately.
        View.ObjectSpace.CommitChanges();
    }

    private void Pwsa_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
    {
        IDashboardData currentObject = View.CurrentObject as IDashboardData;
        IObjectSpace os = Application.CreateObjectSpace();
        NPUserMessage xobj = os.CreateObject<NPUserMessage>();
        if (currentObject != null)
            xobj.MessageText =currentObject.Content;
        e.View = XafHelper.GetDetailView(Application, os, xobj);
        e.View.Caption = "Import Dashboard Design";
    }

    private void DashboardDesignerManager_DashboardDesignerCreated(object sender, DashboardDesignerShownEventArgs e)
    {
        e.DashboardDesigner.ActionOnClose = DevExpress.DashboardWin.DashboardActionOnClose.Undock;
        // Lets data source wizards in this designer accept hand-written SQL queries.
        e.DashboardDesigner.DataSourceWizardSettings.EnableCustomSql = true;
        e.DashboardDesigner.ConfigureDataConnection += DashboardDesigner_ConfigureDataConnection;
        DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters parameters = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
        parameters.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        DevExpress.DataAccess.DataConnection dataConnection = new DevExpress.DataAccess.DataConnection("Program Connection", parameters);
        // The name Program Connection must match the check in
        // DashboardDesigner_ConfigureDataConnection and in the viewer controller. Dashboards saved
        // with this connection then receive the configured connection string when loaded.
        e.DashboardDesigner.CustomDataConnections.Add(dataConnection);
    }

    private void DashboardDesigner_ConfigureDataConnection(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e)
    {
        // Other connection names keep whatever parameters the dashboard stores.
        if (e.ConnectionName == "Program Connection")
        {
            DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters parameters = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
            parameters.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            e.ConnectionParameters = parameters;
        }
    }

    protected override void OnDeactivated()
    {
        WinShowDashboardDesignerController controller = Frame.GetController<WinShowDashboardDesignerController>();
        // Looks the same controller up again to detach the handler added in OnActivated.
        controller.DashboardDesignerManager.DashboardDesignerCreated -= DashboardDesignerManager_DashboardDesignerCreated;
        base.OnDeactivated();
    }
}
