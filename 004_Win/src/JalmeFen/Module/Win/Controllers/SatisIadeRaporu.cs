/*
 * Adds one toolbar action. It opens frmSatisIadeRaporu modally on the 2022-suffixed connection
 * string when the current user's ToString is Admin, user1, user2 or user3. Other users see a
 * message box, and a null user lookup does nothing.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class SatisIadeRaporu : ViewController
    {
        public SatisIadeRaporu()
        {
            // The caption is what users see on the action. Passing this registers the action under
            // the Edit category.
            SimpleAction showWindowAction = new SimpleAction(this, "Satış/İade Raporu 2022", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartSplineArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // A null result ends the handler with no form and no message.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3")
                {
                    // The static connection string is assigned before the form is constructed.
                    frmSatisIadeRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2022"].ConnectionString;
                    using var reportForm = new frmSatisIadeRaporu();
                    // Modal: the handler waits here until the form closes, and then the using
                    // declaration disposes it.
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
