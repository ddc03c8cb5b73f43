/*
 * Adds one toolbar action. It opens frmSatinAlmaRaporu modally on the 2019-suffixed connection
 * string for Admin, user1, user2, user3, user5 or user6, matched on the user object's ToString.
 * Others see a message box.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class SatinalmaRaporu2019 : ViewController
    {
        public SatinalmaRaporu2019()
        {
            // Constructing with this attaches the action to the controller under the Edit
            // category.
            SimpleAction showWindowAction = new SimpleAction(this, "Satın Alma Raporu 2019", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartFullStackedArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // When this returns null, nothing is shown.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3" || currentUser.ToString() == "user5" || currentUser.ToString() == "user6")
                {
                    // This overwrites the static field that SatinalmaRaporu also assigns. Because
                    // the assignment comes right before construction, this form opens on the 2019
                    // entry.
                    frmSatinAlmaRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2019"].ConnectionString;
                    using var reportForm = new frmSatinAlmaRaporu();
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
