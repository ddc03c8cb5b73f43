// Stand-in for DevExpress Dashboard for WinForms (DevExpress.DashboardWin): the viewer and the
// designer are read-only text boxes. Loading a dashboard's Content (the viewer loads it when shown and
// on ReloadData) raises ConfigureDataConnection for its data connections (and, in the viewer,
// CustomParameters) and shows the result as text.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess;

namespace DevExpress.DashboardWin
{
    public enum DashboardActionOnClose { Discard, Undock }

    public class DataSourceWizardSettings
    {
        public bool EnableCustomSql { get; set; }
    }

    public class DashboardViewer : TextBox
    {
        public DashboardViewer() { Multiline = true; ReadOnly = true; TabStop = false; ScrollBars = ScrollBars.Both; Dock = DockStyle.Fill; }
        public bool AllowPrintDashboardItems { get; set; }
        public event EventHandler<CustomParametersEventArgs> CustomParameters;
        public event EventHandler<DashboardConfigureDataConnectionEventArgs> ConfigureDataConnection;

        /// <summary>Gives the dashboard's Content; read when the viewer is shown and on ReloadData.</summary>
        public Func<string> DashboardSource { get; set; }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ReloadData(); }

        public void ReloadData()
        {
            if (DashboardSource == null) return;
            Text = DashboardText.Open(this, Dashboard.FromContent(DashboardSource()), null, ConfigureDataConnection, CustomParameters, null,
                "Print dashboard items: " + (AllowPrintDashboardItems ? "allowed" : "not allowed"));
        }
    }

    public class DashboardDesigner : TextBox
    {
        public DashboardDesigner() { Multiline = true; ReadOnly = true; TabStop = false; ScrollBars = ScrollBars.Both; Dock = DockStyle.Fill; }
        public DashboardActionOnClose ActionOnClose { get; set; }
        public DataSourceWizardSettings DataSourceWizardSettings { get; } = new DataSourceWizardSettings();
        public List<DataConnection> CustomDataConnections { get; } = new List<DataConnection>();
        public event EventHandler<DashboardConfigureDataConnectionEventArgs> ConfigureDataConnection;

        /// <summary>Shows the custom connections first, then the dashboard's own ones as configured.</summary>
        public void LoadDashboard(string content)
        {
            Text = DashboardText.Open(this, Dashboard.FromContent(content), null, ConfigureDataConnection, null, CustomDataConnections,
                "Custom SQL: " + (DataSourceWizardSettings.EnableCustomSql ? "allowed" : "not allowed"), "On close: " + ActionOnClose);
        }
    }
}
