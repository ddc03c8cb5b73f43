/*
 * Registers a View-category action that opens the frmSatisIadeRaporu form against the 2019
 * connection string. Its Execute handler looks up the current user name through a new object
 * space, and then chooses one of three outcomes: nothing happens if the lookup is null, the report
 * opens for a listed name, and any other name gets a message box.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects;

namespace JalmeFen.Module.Win.Controllers
{
    public class SatisIadeRaporu2019 : ViewController
    {
        public SatisIadeRaporu2019()
        {
            // Created with this controller as owner, so the action appears only while the
            // controller is active on a view.
            SimpleAction showWindowAction = new SimpleAction(this, "Satış/İade Raporu 2019", PredefinedCategory.View);
            showWindowAction.ImageName = "ChartSplineArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }

        void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace _Os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            object _User = _Os.GetObject<string>(SecuritySystem.CurrentUserName);
            // A null lookup result skips both branches.
            if (_User != null)
            {
                // Four exact, case-sensitive names are accepted here.
                if (_User.ToString() == "Admin" || _User.ToString() == "kullanici1" || _User.ToString() == "kullanici2" || _User.ToString() == "kullanici3")
                {
                    // This is assigned before the form is constructed, so the new instance reads
                    // the 2019 entry from the shared static property.
                    frmSatisIadeRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_SAMPLE2019"].ConnectionString;
                    using frmSatisIadeRaporu f = new frmSatisIadeRaporu();
                    f.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
