/*
 * Adds one toolbar action. It opens frmSatinAlmaRaporu modally on the 2022-suffixed connection
 * string for users whose ToString is Admin, user1, user2, user3, user5 or user6. Any other
 * non-null user gets a message box.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class SatinalmaRaporu : ViewController
    {
        public SatinalmaRaporu()
        {
            SimpleAction showWindowAction = new SimpleAction(this, "Satın Alma Raporu 2022", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartFullStackedArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // A null result skips both the form and the message.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                // This list differs from the other reports: it adds user5 and user6 and leaves out
                // user4. Each comparison is exact and case-sensitive.
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3" || currentUser.ToString() == "user5" || currentUser.ToString() == "user6")
                {
                    // The static ConnectionString is shared with SatinalmaRaporu2019, so it is
                    // reassigned here right before the form is constructed.
                    frmSatinAlmaRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2022"].ConnectionString;
                    using var reportForm = new frmSatinAlmaRaporu();
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
